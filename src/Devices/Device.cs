using MelvoMex;
using EnergyControl.Sys;
using EnergyControl.Util;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;


namespace EnergyControl.Devices
{
    public class Device
    {
        public Point guiPosition;  // The GUI position of the device.
        public int deviceId;    // Reference to the correct cloud device
        public DeviceTypes deviceType;
        public string name;
        public bool alarm;
        public bool manual;

        /// <summary>
        /// Modifies the shared event and then reloads every listed device, since one change can
        /// affect several devices.
        /// </summary>
        public async Task UpdateWeekPrgAsync(CloudEventUpdate wpUpdate, List<int> deviceIds)
        {
            await Sys.Global.solrito.ModifyWeekPrgEvent2Async(wpUpdate);
            await Sys.Global.factory.ReloadAllCloudCnfAsync(deviceIds);
        }

        public async Task UpdateOneTimeEventPrgAsync(CloudEventUpdate onetimeeventUpdate, List<int> deviceIds)
        {
            // The reload runs only after the modify call completes, so devices read the updated
            // events.
            await Sys.Global.solrito.ModifyOneTimeEventPrgAsync(onetimeeventUpdate);
            await Sys.Global.factory.ReloadAllCloudCnfAsync(deviceIds);
        }

        /// <summary>
        /// A reading for dp, registered for live updates. A data point the device lacks gives an
        /// unavailable reading that is not registered.
        /// </summary>
        protected static MeasuredValue NewMeasuredValue(CloudDataPoint dp)
        {
            MeasuredValue mv = new MeasuredValue();
            if (dp != null)
            {
                mv.available = dp.Quality;
                mv.DataPointId = dp.Id;
                mv.value = dp.Value;
                Factory.measuredValues.Add(mv);
            }
            return mv;
        }
    }
}
