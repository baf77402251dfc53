using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Model.Authorization;

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }

        private Task UpdateUserAsync(LoginType loginType)
        {
            throw new NotImplementedException();
        }

        private Task LogOutAsync(LoginType loginType)
        {
            throw new NotImplementedException();
        }

        private void UpdateEasyLoginList(bool isLoggedOn, LoginType loginType)
        {
            throw new NotImplementedException();
        }

        private void RelocateLoadingLabel()
        {
            throw new NotImplementedException();
        }

        public void ShowMainFromProgressbar()
        {
            throw new NotImplementedException();
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void pictureBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
