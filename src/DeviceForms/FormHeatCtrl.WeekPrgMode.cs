/*
 * Adds the private WeekPrgMode enum to the partial FormHeatCtrl form, with four values.
 */
using System.Windows.Forms;
using EnergyControl.Sys;

namespace EnergyControl.DeviceForms
{
    public partial class FormHeatCtrl : Form
    {
        private enum WeekPrgMode
        {
            Normal,
            Delete,
            CopyPrg,
            CopyEvent
        }
    }
}
