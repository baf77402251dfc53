using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    public class FormWeekPrgEventEdit : Form
    {
        public FormWeekPrgEventEdit(CloudWeekProgrammeEvent2 wpe, int typeDevice, int subTypeDevice = 0, float min = 0, float max = 100)
        {
            throw new NotImplementedException();
        }

        public CloudWeekProgrammeEvent2 GetEvent()
        {
            throw new NotImplementedException();
        }
    }
}
