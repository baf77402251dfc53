/*
 * A Windows Forms panel that shows a price-aware energy switch as an icon beside its device name,
 * with a back colour picked from the switch's state. The child label and picture box pass their
 * mouse and double-click events on to the panel, so handlers attached to the panel also fire when
 * the user acts on a child. SetPriceAwareEnergySwitch must run before Show, because Show reads the
 * switch with no null check.
 */
using System;

namespace EnergyControl.GuiComponents
{
    using System.Drawing;
    using System.Windows.Forms;


    using Devices;

    using Properties;


    public class PriceAwareEnergySwitchPanel : FePanel
    {
        /// <summary>
        /// Serves as the width of the icon-only panel and as the extra width added to the label, so
        /// a 60-pixel label gives a 93-pixel panel.
        /// </summary>
        private const int sizeConst = 33;

        public PriceAwareEnergySwitch PriceAwareEnergySwitch;

        private Label labelComponentName = new Label();

        private PictureBox pictureBoxComponentStage = new PictureBox();

        public PriceAwareEnergySwitchPanel()
        {
            this.labelComponentName.Location = new Point(30, 9);
            this.labelComponentName.AutoSize = true;
            this.labelComponentName.DoubleClick += this.DoubleClick;
            this.labelComponentName.MouseDown += this.MouseDown;
            this.labelComponentName.MouseUp += this.MouseUp;
            this.labelComponentName.MouseMove += this.MouseMove;
            this.labelComponentName.Text = "--";
            this.labelComponentName.SendToBack();

            this.pictureBoxComponentStage.Image = Resources.priceAware32x32;
            this.pictureBoxComponentStage.Location = new Point(-1, 1);
            this.pictureBoxComponentStage.Name = "pictureBoxComponentStage";
            this.pictureBoxComponentStage.MouseDoubleClick += this.DoubleClick;
            this.pictureBoxComponentStage.MouseDown += this.MouseDown;
            this.pictureBoxComponentStage.MouseUp += this.MouseUp;
            this.pictureBoxComponentStage.MouseMove += this.MouseMove;
            this.pictureBoxComponentStage.TabIndex = 31;
            this.pictureBoxComponentStage.TabStop = false;
            this.pictureBoxComponentStage.BringToFront();

            this.Controls.Add(this.labelComponentName);
            this.Controls.Add(this.pictureBoxComponentStage);

            this.BackColor = Color.Lime;
            // The label is AutoSize and holds "--" at this point, so the starting width only fits
            // that placeholder until Show resizes the panel.
            int width = this.labelComponentName.Width + sizeConst;
            this.Size = new Size(width, 34);
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void Show(bool showHighPrioState, bool name)
        {
            // Needs the switch and its Cloud.Device to be set.
            this.labelComponentName.Text = this.PriceAwareEnergySwitch.Cloud.Device.Name;

            // With the name shown, only the width changes and the back colour stays as it was.
            if (name)
            {
                //Makes the static control panel bigger
                this.Width = this.labelComponentName.Width + sizeConst;
            }
            else
            {
                this.Width = sizeConst;

                // Alarm wins over manual; if neither is set, the colour from the last call stays.
                if (showHighPrioState)
                {
                    if (this.PriceAwareEnergySwitch.alarm)
                    {
                        this.BackColor = Color.Red;
                    }
                    else if (this.PriceAwareEnergySwitch.manual)
                    {
                        this.BackColor = Color.Yellow;
                    }
                }
                else
                {
                    // Only a value of 1 counts as on; any other value gives gray.
                    if (this.PriceAwareEnergySwitch.DpState.value == 1)
                    {
                        this.BackColor = Color.Lime;
                    }
                    else
                    {
                        this.BackColor = Color.LightGray;
                    }
                }
            }
        }

        public void SetPriceAwareEnergySwitch(PriceAwareEnergySwitch priceAwareEnergySwitch)
        {
            this.PriceAwareEnergySwitch = priceAwareEnergySwitch;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
        }

        /// <summary>
        /// Re-raises a child's event as the panel's own, so panel subscribers receive it.
        /// </summary>
        private new void DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private new void MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        private new void MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        private new void MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }
    }
}
