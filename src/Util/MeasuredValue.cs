/*
 * One reading of a data point: its id, an availability flag, the value, a time stamp, a name and
 * an int type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public class MeasuredValue
    {
        public int DataPointId;

        public bool available;

        public double value;

        public DateTime timeStamp;

        public string name;

        public int type;
    }
}
