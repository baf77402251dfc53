using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public class FormStageComponent : Form
    {
        public FormStageComponent(FormMain mainForm)
        {
            throw new NotImplementedException();
        }

        public void SetStageComponent(StageComponent stageComponent)
        {
            throw new NotImplementedException();
        }
    }
}
