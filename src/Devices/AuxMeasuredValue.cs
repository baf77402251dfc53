/*
 * Wraps one auxiliary cloud data point as a device: the constructor copies its quality, id, value,
 * type and name into a MeasuredValue and adds that to the shared Factory.measuredValues list.
 * Update only refreshes alarm state from AlarmLog, and ConfigChanged does nothing.
 */
using System.Collections.Generic;
using EnergyControl.Util;
using EnergyControl.Alarm;
using EnergyControl.Sys;

namespace EnergyControl.Devices
{
    public class AuxMeasuredValue : Device
    {
        #region Variables

        public CloudAuxMeasuredValue caux;
        public List<AlarmEntry> activeAlarms;
        
        public MeasuredValue value = new MeasuredValue(); 
        #endregion

        public AuxMeasuredValue(CloudAuxMeasuredValue c)
        {
            caux = c;
            deviceId = caux.Device.Id;

            value = new MeasuredValue();
            value.available = caux.Value.Quality; 
            value.DataPointId = caux.Value.Id; 
            value.value = caux.Value.Value;
            value.type = caux.Value.DataPointType.Id;
            value.name = caux.Value.NamePlacement;

            Factory.measuredValues.Add(value);

        }

        public void Update()
        {
            UpdateAlarms();
        }
        public void ConfigChanged()
        {
        }

        private void UpdateAlarms()
        {
            // Both alarm queries key on deviceId, which the constructor takes from caux.Device.Id.
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
