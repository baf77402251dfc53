using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class TabConfigPanel : Panel
    {
        public int accessLevel;

        public int PageId;

        public void SetText(string text)
        {
            throw new NotImplementedException();
        }

        public void SetSelected(bool isSelected)
        {
            throw new NotImplementedException();
        }
    }
}
