/*
 * Declares no members, so its instances carry no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public class ResellerAccess
    {

    }
}
