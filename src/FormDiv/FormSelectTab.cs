using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    public class FormSelectTab : Form
    {
        public CloudFeTabPage SelectedTabPage;

        public FormSelectTab(List<CloudFeTabPage> tabPages)
        {
            throw new NotImplementedException();
        }
    }
}
