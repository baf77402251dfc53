/*
 * Device categories; WeatherStation is zero and therefore the default value.
 */
namespace EnergyControl.Devices
{
    public enum DeviceTypes
    {
        WeatherStation,
        GaldetroHouse,
        System
    }
}
