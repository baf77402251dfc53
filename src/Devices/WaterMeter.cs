using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Devices
{
    public class WaterMeter : Device
    {
        public CloudWaterMeter cwm;

        public WaterMeter(CloudWaterMeter cloudWaterMeter)
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }
    }
}
