using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Base of the device panels on the floor plans. A panel built with an icon shows the value
    /// text of ValueText, or the name while the name view is on, and is coloured by the device's
    /// alarm, manual and off state.
    /// </summary>
    public class FePanel : Panel
    {
        public int devId;

        public CloudFEGUI FeGui;

        public CloudFeDpGUI FeDpGui;

        public CloudFeSpGUI FeSpGui;

        public CloudFeTabPage tabPage;

        public MeasuredValue dp;

        /// <summary>
        /// The device shown, set by the subclass setter. Null for the panels of a bare data point or
        /// special parameter, which then never show alarm or manual.
        /// </summary>
        protected Device device;

        private readonly Label label;

        /// <summary>
        /// For panels that build their own controls, such as PowerMeterPanel.
        /// </summary>
        public FePanel()
        {
        }

        /// <summary>
        /// Builds the common look: the icon at the left and the value label beside it.
        /// </summary>
        protected FePanel(Image icon)
        {
            label = AddIconAndLabel(this, icon, OnDoubleClick, OnMouseDown, OnMouseUp, OnMouseMove);
        }

        /// <summary>
        /// Index of the panel's tab among the picture boxes. FormMain builds one picture box per tab
        /// in ascending Idx, and Idx starts at 1.
        /// </summary>
        public int page { get { return tabPage.Idx - 1; } }

        public void SetPos(Point position)
        {
            Location = position;
        }

        /// <summary>
        /// Shows the value, or the name while name is set; the panel width follows the text. On the
        /// flash phase an alarm shows red and manual yellow (alarm wins); otherwise the panel is
        /// light grey when the device is off and lime green when not.
        /// </summary>
        public virtual void Show(bool flash, bool name)
        {
            SetText(name ? PanelName : ValueText);

            if (flash && Alarm)
            {
                BackColor = Color.Red;
            }
            else if (flash && device != null && device.manual)
            {
                BackColor = Color.Yellow;
            }
            else
            {
                BackColor = Off ? Color.LightGray : Color.Lime;
            }
        }

        /// <summary>
        /// Writes the label and fits the panel width to it.
        /// </summary>
        protected void SetText(string text)
        {
            label.Text = text;
            Width = label.Right + 4;
        }

        /// <summary>
        /// The name shown while Ctrl is held.
        /// </summary>
        protected virtual string PanelName { get { return device.name; } }

        /// <summary>
        /// The panel's data point formatted by its data point type: 28 (and every TempSens5 channel)
        /// is a temperature in kelvin shown as °C, 37, 39 and 53 are percent, others a plain number.
        /// Device panels override this with their device's value.
        /// </summary>
        protected virtual string ValueText
        {
            get
            {
                if (!dp.available)
                {
                    return "--";
                }
                switch (dp.type)
                {
                    case (int)MelvoMex.DataPointType.Temperature:
                        return TemperatureText(dp);
                    case (int)MelvoMex.DataPointType.Percent:
                    case (int)MelvoMex.DataPointType.CO2:
                    case (int)MelvoMex.DataPointType.Humidity:
                        return string.Format("{0:0}%", dp.value);
                    default:
                        return dp is TempSens5MeasuredValue ? TemperatureText(dp) : string.Format("{0:0.##}", dp.value);
                }
            }
        }

        protected virtual bool Alarm { get { return device != null && device.alarm; } }

        /// <summary>
        /// True when a device with an on/off state is off.
        /// </summary>
        protected virtual bool Off { get { return false; } }

        /// <summary>
        /// A kelvin reading as °C with one decimal, or "--" when it is not available.
        /// </summary>
        internal static string TemperatureText(MeasuredValue mv)
        {
            return mv.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(mv.value)) : "--";
        }

        /// <summary>
        /// A reading in Ws as kWh with one decimal, or "--" when it is not available.
        /// </summary>
        internal static string EnergyText(MeasuredValue mv)
        {
            return mv.available ? string.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(mv.value)) : "--";
        }
        /// <summary>
        /// Puts a 24 pixel icon and an autosized label on a lime, single-bordered panel sized to
        /// them. Mouse events on the two are passed to the given panel methods, with the position
        /// in the panel's coordinates, so clicking or dragging them acts on the panel.
        /// </summary>
        internal static Label AddIconAndLabel(Panel panel, Image image, Action<EventArgs> doubleClick, Action<MouseEventArgs> mouseDown, Action<MouseEventArgs> mouseUp, Action<MouseEventArgs> mouseMove)
        {
            PictureBox icon = new PictureBox
            {
                Image = image,
                Location = new Point(2, 2),
                Size = new Size(24, 24),
                SizeMode = PictureBoxSizeMode.Zoom,
                TabStop = false
            };
            Label label = new Label
            {
                Location = new Point(28, 8),
                AutoSize = true,
                Text = "--"
            };

            foreach (Control child in new Control[] { icon, label })
            {
                child.MouseDoubleClick += (sender, e) => doubleClick(e);
                child.MouseDown += (sender, e) => mouseDown(ToParent(child, e));
                child.MouseUp += (sender, e) => mouseUp(ToParent(child, e));
                child.MouseMove += (sender, e) => mouseMove(ToParent(child, e));
                panel.Controls.Add(child);
            }

            panel.BackColor = Color.Lime;
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Size = new Size(label.Right + 4, 30);
            return label;
        }

        private static MouseEventArgs ToParent(Control child, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta);
        }
    }
}
