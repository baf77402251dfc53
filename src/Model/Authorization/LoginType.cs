/*
 * Names four kinds of session change, numbered 0 to 3: log in, log out, change user and refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public enum LoginType
    {
        Login = 0,
        Logout = 1,
        ChangeUser = 2,
        Refresh = 3,
    }
}
