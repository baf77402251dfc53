using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Model.Authorization;

namespace EnergyControl.Sys
{
    public class LoggedInUser
    {
        public static string ZenvaZaTokenId;

        public int InstallationID { get; set; }

        public bool IsUserLoggedOn { get; set; }

        public ValmeRaRoles Role { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public bool Isstayigned { get; set; }

        public bool IsRememberme { get; set; }

        public bool IsTokenExpire { get; set; }

        public AuthTokens Tokens { get; set; }

        public bool IsUserAllowed(ValmeRaRoles role)
        {
            throw new NotImplementedException();
        }

        public bool IsReadOnly()
        {
            throw new NotImplementedException();
        }
    }
}
