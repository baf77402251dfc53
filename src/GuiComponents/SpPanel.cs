using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Properties;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// A special parameter on the floor plan: shows the text of its chosen value, or the value
    /// itself when the parameter has no matching choice.
    /// </summary>
    public class SpPanel : FePanel
    {
        private SpecialPar sp;

        public SpPanel(SpecialPar specialPar) : base(Resources.Tool_16)
        {
            SetSp(specialPar);
        }

        public void SetSp(SpecialPar specialPar)
        {
            sp = specialPar;
        }

        protected override string PanelName { get { return sp.sp.Texte; } }

        protected override string ValueText
        {
            get
            {
                CloudSpecialParameterEnum choice = sp.spEnums.FirstOrDefault(e => e.Value == (int)sp.sp.Value);
                return choice != null ? choice.Text : string.Format("{0:0.##}", sp.sp.Value);
            }
        }
    }
}
