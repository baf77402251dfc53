using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class EcTreeNode : TreeNode
    {
        public void Show(bool flash, bool firstRun)
        {
            throw new NotImplementedException();
        }
    }
}
