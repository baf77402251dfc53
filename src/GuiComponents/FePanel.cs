using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    public class FePanel : Panel
    {
        public int devId;

        public CloudFEGUI FeGui;

        public CloudFeDpGUI FeDpGui;

        public CloudFeSpGUI FeSpGui;

        public CloudFeTabPage tabPage;

        public MeasuredValue dp;

        public int page { get { throw new NotImplementedException(); } }

        public void SetPos(Point position)
        {
            throw new NotImplementedException();
        }

        public virtual void Show(bool flash, bool name)
        {
            throw new NotImplementedException();
        }
    }
}
