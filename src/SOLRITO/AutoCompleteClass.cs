/*
 * Holds an autocomplete string collection with a user name, a password and the IsRem and
 * IsStaySign flags, all as plain settable properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.SOLRITO
{
    public class AutoCompleteClass
    {
        public AutoCompleteStringCollection MyCollection { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool IsRem { get; set; }

        public bool IsStaySign { get; set; }
    }
}
