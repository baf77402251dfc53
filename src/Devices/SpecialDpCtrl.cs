/*
 * Creates one MeasuredValue per data point of the wrapped device, copying its name, Id, type,
 * quality and value, and registers each in the shared Factory.measuredValues list; a null
 * DataPoints list registers nothing.
 */
using System.Collections.Generic;

namespace EnergyControl.Devices
{
    public class SpecialDpCtrl : Device
    {
        private CloudSpecialDataPointCtrl csdpc;

        public List<EnergyControl.Util.MeasuredValue> dps = new List<Util.MeasuredValue>();

        public SpecialDpCtrl(CloudSpecialDataPointCtrl acsdpc)
        {
            csdpc = acsdpc;

            //MeasuredValues
            if (csdpc.Device.DataPoints != null)
            {
                foreach (CloudDataPoint dp in csdpc.Device.DataPoints)
                {
                    EnergyControl.Util.MeasuredValue measValue = new EnergyControl.Util.MeasuredValue();
                    measValue.name = dp.NamePlacement;
                    measValue.DataPointId = dp.Id;
                    // Reads dp.DataPointType.Id, so every data point needs a non-null type.
                    measValue.type = dp.DataPointType.Id;
                    measValue.available = dp.Quality;
                    measValue.value = dp.Value;
                    EnergyControl.Sys.Factory.measuredValues.Add(measValue);
                }
            }
        }

        public void Update()
        {
        }
    }
}
