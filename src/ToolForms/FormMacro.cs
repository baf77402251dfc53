using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;

namespace EnergyControl.ToolForms
{
    public class FormMacro : Form
    {
        public FormMacro(HandleSolrito solrito, List<CloudIcon> icons)
        {
            throw new NotImplementedException();
        }

        public CloudMacro GetMacro()
        {
            throw new NotImplementedException();
        }
    }
}
