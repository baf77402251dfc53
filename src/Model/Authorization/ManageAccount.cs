using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public static class ManageAccount
    {
        public static Task<LoginResult> LogInAsync(string userName, string password, bool staySignedIn, bool rememberMe, bool saveLogin = true)
        {
            throw new NotImplementedException();
        }

        public static bool ResetPassword(string message, string userName, bool showMessage = true)
        {
            throw new NotImplementedException();
        }
    }
}
