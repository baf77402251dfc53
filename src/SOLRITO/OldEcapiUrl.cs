/*
 * Holds an address string, EcapiUrl, together with a boolean flag, EcapiLocal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public class OldEcapiUrl
    {
        public string EcapiUrl { get; set; }

        public bool EcapiLocal { get; set; }
    }
}
