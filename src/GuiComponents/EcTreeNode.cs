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
    /// Device node of the main tree. The subclass setters store the device; Show is called once
    /// per timer tick and writes the live values into the child nodes FormMain added by key.
    /// </summary>
    public class EcTreeNode : TreeNode
    {
        /// <summary>
        /// The device shown by this node. Its alarm flag makes the node text blink red.
        /// </summary>
        protected Device device;

        /// <summary>
        /// The label each child was created with, by key. The child text is rebuilt from it on
        /// every change, since the text itself then holds the value too.
        /// </summary>
        private readonly Dictionary<string, string> childLabels = new Dictionary<string, string>();

        /// <summary>
        /// Blinks the node text red while the device is in alarm. Subclasses with child nodes call
        /// this first and then write their values.
        /// </summary>
        public virtual void Show(bool flash, bool firstRun)
        {
            Color foreColor = (device != null && device.alarm && flash) ? Color.Red : Color.Empty;
            if (firstRun || ForeColor != foreColor)
            {
                ForeColor = foreColor;
            }
        }

        /// <summary>
        /// Sets the child with the given key to its label followed by the value, e.g.
        /// "Temperatur: 21,5°C". The text is written only when it changed (or on the first run),
        /// to avoid repaint flicker. A key the node does not have is skipped.
        /// </summary>
        protected void SetChildText(string key, string value, bool firstRun)
        {
            TreeNode child = Nodes[key];
            if (child == null)
            {
                return;
            }

            string label;
            if (!childLabels.TryGetValue(key, out label))
            {
                label = child.Text;
                childLabels.Add(key, label);
            }

            string text = label.TrimEnd() + " " + value;
            if (firstRun || !text.Equals(child.Text))
            {
                child.Text = text;
            }
        }

        /// <summary>
        /// A kelvin reading as °C with one decimal, or "--" when it is not available (or there is
        /// no reading, e.g. a house without its TempSens5).
        /// </summary>
        protected static string TemperatureText(MeasuredValue mv)
        {
            return mv != null ? FePanel.TemperatureText(mv) : "--";
        }
    }
}
