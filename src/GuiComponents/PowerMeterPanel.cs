/*
 * Shows a power meter as a bordered panel with a plug icon and one text label. Show either shows
 * the device name or the total energy reading, and colours the panel by the meter's alarm and
 * manual flags. The label and icon pass their mouse events on to the panel. Handlers attached to
 * the panel therefore also fire when the user clicks on its children.
 */
using System;
using System.Windows.Forms;

using EnergyControl.Util;
using EnergyControl.Devices;
using System.Drawing;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Energi måleren på opsætnings panelet
    /// </summary>
    public class PowerMeterPanel : FePanel
    {
        /// <summary>
        /// This must be assigned, through SetPowerMeter or directly, before Show is called, because
        /// Show reads its members.
        /// </summary>
        public PowerMeter pm;

        private Label tekst1 = new Label();
        private PictureBox pictureBox1 = new PictureBox();

        public PowerMeterPanel()
        {

            tekst1.Location = new System.Drawing.Point(23, 9);
            tekst1.AutoSize = true;
            tekst1.Text = "12.345,1 kWh";
            // These handlers raise the panel's own events, so a double-click or drag on the label
            // behaves like one on the panel.
            tekst1.DoubleClick += this.tekst_DoubleClick;
            tekst1.MouseDown += this.tekst_MouseDown;
            tekst1.MouseUp += this.tekst_MouseUp;
            tekst1.MouseMove += this.tekst_MouseMove;
            tekst1.SendToBack();

            pictureBox1.Image = EnergyControl.Properties.Resources.Plug1_24;
            pictureBox1.Location = new Point(2, 2);
            pictureBox1.Name = "pictureBox1";
            // MouseDoubleClick passes MouseEventArgs, which the EventArgs handler accepts because
            // MouseEventArgs derives from EventArgs.
            pictureBox1.MouseDoubleClick += this.tekst_DoubleClick;
            pictureBox1.MouseDown += this.tekst_MouseDown;
            pictureBox1.MouseUp += this.tekst_MouseUp;
            pictureBox1.MouseMove += this.tekst_MouseMove;
            pictureBox1.TabIndex = 31;
            pictureBox1.TabStop = false;
            pictureBox1.BringToFront();

            Controls.Add(tekst1);
            Controls.Add(pictureBox1);

            BackColor = System.Drawing.Color.Lime;
            int w = 100;
            Size = new Size(w, 30);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void SetPowerMeter(PowerMeter aPm)
        {
            pm = aPm;
        }

        public override void Show(bool showHighPrioState, bool name)
        {
            if (name)
            {
                this.tekst1.Text = this.pm.cpm.Device.Name;
                // The panel grows to fit the name. With the label at x = 23, a 70 px name gives a
                // 100 px panel.
                int w = tekst1.Width + 30;
                this.Width = w;
            }
            else
            {
                this.Width = 100;
                // If no total is available, the panel shows "--" instead of a number.
                if (pm.EnergyTotal.available)
                {
                    // N1 gives one decimal and the current culture's group separators. For
                    // example, 12345.06 kWh shows as 12,345.1 kWh with the invariant culture.
                    this.tekst1.Text = string.Format(@"{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(pm.EnergyTotal.value));
                }
                else
                {
                    this.tekst1.Text = "--";
                }

                // Alarm takes precedence over manual. If neither is set, BackColor keeps whatever
                // colour it had before. Name mode never touches the colour.
                if (showHighPrioState)
                {
                    if (pm.alarm)
                    {
                        this.BackColor = System.Drawing.Color.Red;
                    }
                    else if (pm.manual)
                    {
                        this.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                else
                {
                    this.BackColor = System.Drawing.Color.Lime;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
        }

        private void tekst_DoubleClick(object sender, EventArgs e)
        {
            // Raising the panel's DoubleClick here makes the panel, not the label, the sender that
            // subscribers see.
            OnDoubleClick(e);
        }

        private void tekst_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void tekst_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void tekst_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }
    }
}
