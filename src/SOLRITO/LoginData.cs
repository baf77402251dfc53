/*
 * A named set of login credentials and server address; ToString returns only Name, so a list or
 * combo box of these shows the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public class LoginData
    {
        public string Name { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string ServerUrl { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
