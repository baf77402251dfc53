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

        /// <summary>
        /// True when the session's token has run out, or there is none.
        /// </summary>
        public bool IsTokenExpire
        {
            get { return Tokens?.RefreshToken == null || Tokens.RefreshToken.Expires < DateTimeOffset.Now; }
        }

        public AuthTokens Tokens { get; set; }

        /// <summary>
        /// True when the user holds this role or a higher one (an administrator may do what a
        /// user may).
        /// </summary>
        public bool IsUserAllowed(ValmeRaRoles role)
        {
            return Role >= role;
        }

        /// <summary>
        /// A restricted or unauthorized user may look but not change settings.
        /// </summary>
        public bool IsReadOnly()
        {
            return Role < ValmeRaRoles.User;
        }
    }
}
