/*
 * Stamps the wrapped parameter with the current UTC time, then hands this wrapper to
 * solrito.SendSpecialPar; sp must be set first.
 */
using System.Collections.Generic;

namespace EnergyControl.Devices
{
    public class SpecialPar
    {
        public CloudSpecialParameter sp;

        public List<CloudSpecialParameterEnum> spEnums = new List<CloudSpecialParameterEnum>();

        public void SetValue()

        {
            sp.LastChanged = System.DateTime.UtcNow;
            EnergyControl.Sys.Global.solrito.SendSpecialPar(this);
        }
    }
}
