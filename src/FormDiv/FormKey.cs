using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    public class FormKey : Form
    {
        public FormKey(bool isNew)
        {
            throw new NotImplementedException();
        }

        public void SetCloudKeyLockCodes(CloudKeyLockCodes keyCode)
        {
            throw new NotImplementedException();
        }

        public CloudKeyLockCodes GetKey()
        {
            throw new NotImplementedException();
        }
    }
}
