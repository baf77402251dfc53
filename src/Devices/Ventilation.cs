using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    public class Ventilation : Device
    {
        public static class VentilationType
        {
            public const int ExhaustoVeco4 = 8;
        }

        public CloudventilationCtrl cv;

        public List<AlarmEntry> activeAlarms = new List<AlarmEntry>();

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

        public MeasuredValue SupplyAirDamperStatus;

        public MeasuredValue SupplyAirFilterPressureDrop;

        public MeasuredValue SupplyAirFrequency;

        public MeasuredValue SupplyAirPower;

        public MeasuredValue SupplyAirFanInletPressure;

        public MeasuredValue SupplyAirSetpoint;

        public MeasuredValue SupplyAirOperation;

        public MeasuredValue ExtractAirDamperStatus;

        public MeasuredValue ExtractAirFilterPressureDrop;

        public MeasuredValue ExtractAirFrequency;

        public MeasuredValue ExtractAirPower;

        public MeasuredValue ExtractAirFanInletPressure;

        public MeasuredValue ExtractAirSetpoint;

        public MeasuredValue ExhaustAirOperation;

        public MeasuredValue TemperatureSupplyBeforeHeater;

        public MeasuredValue HeaterSetpoint;

        public MeasuredValue HeaterState;

        public MeasuredValue HeaterValveSetpoint;

        public MeasuredValue HeaterPumpSpeed;

        public MeasuredValue HeaterReturnTemperature;

        public MeasuredValue HeaterForwardTemperature;

        public Ventilation(CloudventilationCtrl cloudVentilation)
        {
            throw new NotImplementedException();
        }

        public void SetCloudVentilation(CloudventilationCtrl cloudVentilation)
        {
            throw new NotImplementedException();
        }

        public void ConfigChanged()
        {
            throw new NotImplementedException();
        }

        public void ReloadCloudCnf()
        {
            throw new NotImplementedException();
        }

        public Task ReloadCloudCnfAsync()
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }
    }
}
