using EnergyControl.Alarm;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnergyControl.Devices
{
    public class PriceAwareEnergySwitch : Device
    {
        public CloudPriceAwareEnergySwitch Cloud;
        public MeasuredValue DpState = new MeasuredValue();
        public List<AlarmEntry> activeAlarms;

        //Constructor
        public PriceAwareEnergySwitch(CloudPriceAwareEnergySwitch energySwitch)
        {             
            // SetDevice must run first, because the datapoint copy below reads
            // Cloud.StateDatapoint and Cloud is only assigned there.
            SetDevice(energySwitch);

            // This replaces the field initializer's instance, so the object registered with the
            // factory is the one holding the real datapoint id.
            DpState = new EnergyControl.Util.MeasuredValue()
            {
                available = Cloud.StateDatapoint.Quality,
                DataPointId = Cloud.StateDatapoint.Id,
                value = Cloud.StateDatapoint.Value
            };

            EnergyControl.Sys.Factory.measuredValues.Add(DpState);
        }

        //Properties
        public string StateString
        {
            get
            {
                string state = string.Empty;

                if (DpState.available == true)
                {
                    // Convert.ToInt32 throws if the value is not numeric. An available value that
                    // matches neither case gives an empty string, not "--". The data point holds 0
                    // for off and 1 for on, as a relay's state and this switch's panel read it (the
                    // OnOffMode numbers are the other way round).
                    switch (Convert.ToInt32(DpState.value))
                    {
                        case 0: state = "Slukket"; break;
                        case 1: state = "Tændt"; break;
                    }
                }
                else state = "--";

                return state;
            }
        }

        public OnOffMode State
        {
            get
            {
                // UNKNOWN covers both an unavailable datapoint and any value other than OFF or ON.
                OnOffMode mode = OnOffMode.UNKNOWN;

                if (DpState.available == true)
                {
                    switch (Convert.ToInt32(DpState.value))
                    {
                        case 0: mode = OnOffMode.OFF; break;
                        case 1: mode = OnOffMode.ON; break;
                    }
                }
                else mode = OnOffMode.UNKNOWN;

                return mode;
            }
        }

        public void SetDevice(CloudPriceAwareEnergySwitch energySwitch)
        {
            Cloud = energySwitch;
            deviceId = energySwitch.Device.Id;
            name = energySwitch.Device.Name;
        }

        public void ConfigChanged()
        {
            // The configuration is sent before it is reloaded, so the reload picks up the stored
            // result of the send.
            Global.solrito.SendPriceAwareEnergySwitch(Cloud);
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            //hent config fra cloud
            // If the fetch returns null, the current Cloud object is kept. DpState is never
            // rebuilt from the reloaded datapoint.
            Cloud = Global.solrito.GetPriceAwareEnergySwitch(Cloud.Id) ?? Cloud;
        }

        public void Update()
        {
            UpdateAlarms();
        }

        private void UpdateAlarms()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            // This refreshes both the alarm state and the full list of entries for this device id.
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }

    }
}
