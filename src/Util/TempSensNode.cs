using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Components;

namespace EnergyControl.Util
{
    public class TempSensNode
    {
        public TempSensNode(string name)
        {
            Name = name;
        }

        public string Name;

        public string NameLong;

        public int Idx;

        public Component Item;

        public List<TempSensNode> Child = new List<TempSensNode>();

        /// <summary>
        /// Adds a selectable sensor leaf under this node. The handlers build the module and port
        /// levels themselves (e.g. SC.IM.04 module -> "Channel n" -> T1..T20), so port and module
        /// only repeat where the leaf sits in that tree; the leaf keeps name, long name, index and
        /// component.
        /// </summary>
        public void AddTempSensNode(string name, string nameLong, int idx, int port, string module = "", Component item = null)
        {
            Child.Add(new TempSensNode(name)
            {
                NameLong = nameLong,
                Idx = idx,
                Item = item
            });
        }
    }
}
