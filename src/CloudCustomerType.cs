/*
 * Holds a customer type's integer id and its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public class CloudCustomerType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
