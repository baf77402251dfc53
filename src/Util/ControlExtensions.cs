using System.Reflection;
using System.Windows.Forms;

namespace EnergyControl.Util
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Turns on the control's protected DoubleBuffered property.
        /// </summary>
        public static void DoubleBuffer(this Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }
    }
}
