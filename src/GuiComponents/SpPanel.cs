using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class SpPanel : FePanel
    {
        public SpPanel(SpecialPar specialPar)
        {
            throw new NotImplementedException();
        }

        public void SetSp(SpecialPar specialPar)
        {
            throw new NotImplementedException();
        }
    }
}
