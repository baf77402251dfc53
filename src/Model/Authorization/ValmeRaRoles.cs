/*
 * Access levels ordered 0 to 3. RoleText indexes a four-name array by these values, so their
 * numbering and order must stay as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public enum ValmeRaRoles
    {
        Unauthorized = 0,
        RestrictedUser = 1,
        User = 2,
        Admin = 3,
    }
}
