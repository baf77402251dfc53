using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    public class FormChooseColor : Form
    {
        public FormChooseColor()
        {
            throw new NotImplementedException();
        }

        public void SetColor(Color color)
        {
            throw new NotImplementedException();
        }

        public Color GetColor()
        {
            throw new NotImplementedException();
        }

        public void SetIsColor(bool isColor)
        {
            throw new NotImplementedException();
        }

        public bool GetIsColor()
        {
            throw new NotImplementedException();
        }

        public void SetIsWhite(bool isWhite)
        {
            throw new NotImplementedException();
        }

        public bool GetIsWhite()
        {
            throw new NotImplementedException();
        }
    }
}
