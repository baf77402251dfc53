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

        public void AddTempSensNode(string name, string nameLong, int idx, int port, string module = "", Component item = null)
        {
            throw new NotImplementedException();
        }
    }
}
