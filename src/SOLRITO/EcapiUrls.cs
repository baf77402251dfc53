/*
 * Describes one server entry: its URL, whether it is local, and whether it is the selected one
 * that the static constructor of HandleSolrito looks for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public class EcapiUrls
    {
        public string ServerUrl { get; set; }

        public bool IsLocalUrl { get; set; }

        public bool Selected { get; set; }
    }
}
