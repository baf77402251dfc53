/*
 * Wraps a cloud heat-meter record: the constructor copies the device Id and name and turns five
 * data points (power, total energy, flow, forward and return temperature) into MeasuredValue
 * objects registered in the shared Factory.measuredValues list. The values are read once, at
 * construction; Update is empty, so nothing in this class refreshes them.
 */
namespace EnergyControl.Devices
{
    public class HeatMeter : Device
    {
        private CloudHeatMeter chm;

        public EnergyControl.Util.MeasuredValue power = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue energy = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue flow = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue tempFor = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue tempRev = new Util.MeasuredValue();

        public HeatMeter(CloudHeatMeter achm)
        {
            chm = achm;
            deviceId = chm.Device.Id;
            name = chm.Device.Name;

            //MeasuredValues
            power = new EnergyControl.Util.MeasuredValue();
            // Every data point read here must be non-null, or construction throws a
            // NullReferenceException; each MeasuredValue replaces its field-initializer instance,
            // and every HeatMeter adds five entries to Factory.measuredValues.
            power.available = chm.Power.Quality;
            power.DataPointId = chm.Power.Id;
            power.value = chm.Power.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(power);
            energy = new EnergyControl.Util.MeasuredValue();
            energy.available = chm.EnergyTotal.Quality;
            energy.DataPointId = chm.EnergyTotal.Id;
            energy.value = chm.EnergyTotal.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(energy);
            flow = new EnergyControl.Util.MeasuredValue();
            flow.available = chm.Flow.Quality;
            flow.DataPointId = chm.Flow.Id;
            flow.value = chm.Flow.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(flow);
            tempFor = new EnergyControl.Util.MeasuredValue();
            tempFor.available = chm.ForwardTemperature.Quality;
            tempFor.DataPointId = chm.ForwardTemperature.Id;
            tempFor.value = chm.ForwardTemperature.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(tempFor);
            tempRev = new EnergyControl.Util.MeasuredValue();
            tempRev.available = chm.Returntemperature.Quality;
            tempRev.DataPointId = chm.Returntemperature.Id;
            tempRev.value = chm.Returntemperature.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(tempRev);
        }

        public void Update()
        {
        }
    }
}
