/*
 * A plain record of public fields with no behaviour. fnc is a TriggerFunction, which names no
 * members, and Item can hold any object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model
{
    public class TriggerEventCnf
    {
        public TriggerFunction fnc;

        public int idx;

        public string name;

        public int sccDeviceId;

        public object Item;

        public string panelname;

        public string text;
    }
}
