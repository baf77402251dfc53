/*
 * Holds one cloud ventilation controller in cv, plus a MeasuredValue field for each reading, all
 * filled once by the constructor through NewMeasuredValue. ConfigChanged sends cv to the server
 * and then replaces it with the server's copy. ReloadCloudCnf and ReloadCloudCnfAsync do that
 * replacement alone, and both keep the old cv when nothing comes back. Update refreshes alarm and
 * activeAlarms for deviceId. Replacing cv does not rebuild the readings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    /// <summary>
    /// Front-end model of a cloud ventilation controller; each reading is built from the cv data
    /// point of the same meaning and registered in Factory.measuredValues for live updates.
    /// </summary>
    public class Ventilation : Device
    {
        /// <summary>
        /// The constants are compile-time ints, so they can also serve as switch case labels.
        /// </summary>
        public static class VentilationType
        {
            public const int ExhaustoVeco4 = 8;
        }

        /// <summary>
        /// Reloads replace this object as a whole; the fields below keep what the constructor gave
        /// them.
        /// </summary>
        public CloudventilationCtrl cv;

        /// <summary>
        /// Starts as an empty list, so reading it before the first Update gives no entries rather
        /// than null.
        /// </summary>
        public List<AlarmEntry> activeAlarms = new List<AlarmEntry>();

        /// <summary>
        /// Temperature, control-state, motor, flow, CO2 and heat readings; each one is assigned
        /// only in the constructor.
        /// </summary>
        public MeasuredValue TempSupply;

        public MeasuredValue TempExtract;

        public MeasuredValue TempExhaust;

        public MeasuredValue TempOutdoor;

        public MeasuredValue TempSupplyRef;

        public MeasuredValue CtrlState;

        public MeasuredValue CtrlStateSource;

        public MeasuredValue Humidity;

        public MeasuredValue MotorRotorSpeed;

        public MeasuredValue MotorSupplySpeed;

        public MeasuredValue MotorExhaustSpeed;

        public MeasuredValue MotorRotorSetpoint;

        public MeasuredValue FlowExhaust;

        public MeasuredValue FlowSupply;

        public MeasuredValue CO2;

        public MeasuredValue HeatLevel;

        public MeasuredValue HeatPump;

        /// <summary>
        /// Supply-air side readings, in the same order as the constructor fills them.
        /// </summary>
        public MeasuredValue SupplyAirDamperStatus;

        public MeasuredValue SupplyAirFilterPressureDrop;

        public MeasuredValue SupplyAirFrequency;

        public MeasuredValue SupplyAirPower;

        public MeasuredValue SupplyAirFanInletPressure;

        public MeasuredValue SupplyAirSetpoint;

        public MeasuredValue SupplyAirOperation;

        /// <summary>
        /// Extract-air side readings; ExhaustAirOperation is grouped with them, just as in the
        /// constructor.
        /// </summary>
        public MeasuredValue ExtractAirDamperStatus;

        public MeasuredValue ExtractAirFilterPressureDrop;

        public MeasuredValue ExtractAirFrequency;

        public MeasuredValue ExtractAirPower;

        public MeasuredValue ExtractAirFanInletPressure;

        public MeasuredValue ExtractAirSetpoint;

        public MeasuredValue ExhaustAirOperation;

        /// <summary>
        /// Heater readings, including the supply temperature measured before the heater.
        /// </summary>
        public MeasuredValue TemperatureSupplyBeforeHeater;

        public MeasuredValue HeaterSetpoint;

        public MeasuredValue HeaterState;

        public MeasuredValue HeaterValveSetpoint;

        public MeasuredValue HeaterPumpSpeed;

        public MeasuredValue HeaterReturnTemperature;

        public MeasuredValue HeaterForwardTemperature;

        /// <summary>
        /// cv must be assigned first; every reading below is read from its data points.
        /// </summary>
        public Ventilation(CloudventilationCtrl cloudVentilation)
        {
            // Besides cv, this sets deviceId and name, which Update uses to look up alarms.
            SetCloudVentilation(cloudVentilation);

            TempSupply = NewMeasuredValue(cv.TemperatureSupply);
            TempExtract = NewMeasuredValue(cv.TemperatureExtract);
            TempExhaust = NewMeasuredValue(cv.TemperatureExhaust);
            TempOutdoor = NewMeasuredValue(cv.TemperatureOutdoor);
            TempSupplyRef = NewMeasuredValue(cv.TemperatureSupplyRef);
            CtrlState = NewMeasuredValue(cv.CtrlState);
            CtrlStateSource = NewMeasuredValue(cv.CtrlStateSource);
            Humidity = NewMeasuredValue(cv.Humidity);
            MotorRotorSpeed = NewMeasuredValue(cv.MotorRotorSpeed);
            MotorSupplySpeed = NewMeasuredValue(cv.MotorSupplySpeed);
            MotorExhaustSpeed = NewMeasuredValue(cv.MotorExhaustSpeed);
            // The cloud class spells this data point "Roter".
            MotorRotorSetpoint = NewMeasuredValue(cv.MotorRoterSetpoint);
            FlowExhaust = NewMeasuredValue(cv.FlowExhaust);
            FlowSupply = NewMeasuredValue(cv.FlowSupply);
            CO2 = NewMeasuredValue(cv.CO2);
            HeatLevel = NewMeasuredValue(cv.HeatLevel);
            HeatPump = NewMeasuredValue(cv.HeatPump);

            SupplyAirDamperStatus = NewMeasuredValue(cv.SupplyAirDamperStatus);
            SupplyAirFilterPressureDrop = NewMeasuredValue(cv.SupplyAirFilterPressureDrop);
            SupplyAirFrequency = NewMeasuredValue(cv.SupplyAirFrequency);
            SupplyAirPower = NewMeasuredValue(cv.SupplyAirPower);
            SupplyAirFanInletPressure = NewMeasuredValue(cv.SupplyAirFanInletPressure);
            SupplyAirSetpoint = NewMeasuredValue(cv.SupplyAirSetpoint);
            SupplyAirOperation = NewMeasuredValue(cv.SupplyAirOperation);

            ExtractAirDamperStatus = NewMeasuredValue(cv.ExtractAirDamperStatus);
            ExtractAirFilterPressureDrop = NewMeasuredValue(cv.ExtractAirFilterPressureDrop);
            ExtractAirFrequency = NewMeasuredValue(cv.ExtractAirFrequency);
            ExtractAirPower = NewMeasuredValue(cv.ExtractAirPower);
            ExtractAirFanInletPressure = NewMeasuredValue(cv.ExtractAirFanInletPressure);
            ExtractAirSetpoint = NewMeasuredValue(cv.ExtractAirSetpoint);
            ExhaustAirOperation = NewMeasuredValue(cv.ExhaustAirOperation);

            TemperatureSupplyBeforeHeater = NewMeasuredValue(cv.TemperatureSupplyBeforeHeater);
            HeaterSetpoint = NewMeasuredValue(cv.HeaterSetpoint);
            HeaterState = NewMeasuredValue(cv.HeaterState);
            HeaterValveSetpoint = NewMeasuredValue(cv.HeaterValveSetpoint);
            HeaterPumpSpeed = NewMeasuredValue(cv.HeaterPumpSpeed);
            HeaterReturnTemperature = NewMeasuredValue(cv.HeaterReturnTemperature);
            HeaterForwardTemperature = NewMeasuredValue(cv.HeaterForwardTemperature);
        }

        /// <summary>
        /// Callable after construction to swap the cloud object and identity, without touching the
        /// registered readings.
        /// </summary>
        public void SetCloudVentilation(CloudventilationCtrl cloudVentilation)
        {
            cv = cloudVentilation;
            deviceId = cv.Device.Id;
            name = cv.Device.Name;
        }

        /// <summary>
        /// Pushes cv to the cloud and then reads it back.
        /// </summary>
        public void ConfigChanged()
        {
            // The send comes before the reload, so cv then holds the server's copy after the
            // change.
            Global.solrito.SendVentilationCtrl(cv);
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            // The ?? keeps the current cv when the server returns null.
            cv = Global.solrito.GetVentilationCtrl(cv.Id) ?? cv;
        }

        public async Task ReloadCloudCnfAsync()
        {
            // cv.Id is read before the await, so a cv replaced while waiting does not change which
            // controller is fetched.
            CloudventilationCtrl newCv = await Global.solrito.GetVentilationCtrlAsync(cv.Id);

            // A null result keeps the previous configuration.
            if (newCv != null)
                cv = newCv;
        }

        /// <summary>
        /// Only alarm state is refreshed here; the readings are not touched.
        /// </summary>
        public void Update()
        {
            // alarm and activeAlarms both come from AlarmLog using the deviceId set by
            // SetCloudVentilation.
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
