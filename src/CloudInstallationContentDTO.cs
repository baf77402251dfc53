/*
 * Carries one HasModelStates value for each kind of installation content, forty-four properties in
 * all, and has no logic of its own. Every property has a public getter and setter and is
 * independent of the others. Nothing here checks that a value is set or that values agree with
 * each other, so callers fill and read them directly.
 */
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.Eventing.Reader;
using EnergyControl;
using System.Net.NetworkInformation;
using MelvoMex;  
namespace EnergyControl
{
    /// <summary>
    /// The properties are listed in ordinal alphabetical order by name, so a new kind of content
    /// belongs as another HasModelStates property placed where its name sorts.
    /// </summary>
    public class CloudInstallationContentDTO
    {
        public HasModelStates ApiFound { get; set; }
        public HasModelStates AuxMeasuredValues { get; set; }
        public HasModelStates BellCtrls { get; set; }
        public HasModelStates Danalocks { get; set; }
        public HasModelStates DanfossAllies { get; set; }
        public HasModelStates DeviceGroups { get; set; }
        public HasModelStates EnoceanRelays { get; set; }
        public HasModelStates Enoceans { get; set; }
        public HasModelStates FeDpGuis { get; set; }
        public HasModelStates FeGuis { get; set; }
        public HasModelStates FeSpGuis { get; set; }
        public HasModelStates HeatCtrls { get; set; }
        public HasModelStates HeatMeters { get; set; }
        public HasModelStates HeatPumps { get; set; }
        public HasModelStates HotWaterCtrls { get; set; }
        public HasModelStates Icons { get; set; }
        public HasModelStates InstallationHouses { get; set; }
        public HasModelStates IoModules { get; set; }
        public HasModelStates KeyLockCtrls { get; set; }
        public HasModelStates Macros { get; set; }
        public HasModelStates MixerPumps { get; set; }
        public HasModelStates Notifications { get; set; }
        public HasModelStates OnOffCtrls { get; set; }
        public HasModelStates PowerMeters { get; set; }
        public HasModelStates SccG120s { get; set; }
        public HasModelStates SecurityAlarms { get; set; }
        public HasModelStates SldAqaraWeathers { get; set; }
        public HasModelStates SldAqaraWindowSensors { get; set; }
        public HasModelStates SldButtonGenerics { get; set; }
        public HasModelStates SldDevelcoWindowSensors { get; set; }
        public HasModelStates SldEasyAirSns210s { get; set; }
        public HasModelStates SldGenericRouters { get; set; }
        public HasModelStates SldMotionSensors { get; set; }
        public HasModelStates SpecialDatapointCtrls { get; set; }
        public HasModelStates SpecialParameters { get; set; }
        public HasModelStates SquidLinks { get; set; }
        public HasModelStates StageComponents { get; set; }
        public HasModelStates TabPages { get; set; }
        public HasModelStates TempSens5s { get; set; }
        public HasModelStates VentilationCtrls { get; set; }
        public HasModelStates WaterLeakages { get; set; }
        public HasModelStates WaterMeters { get; set; }
        /// <summary>
        /// WeatherData and WeatherStation have singular names, unlike most of the others, but hold
        /// the same HasModelStates type as every other property.
        /// </summary>
        public HasModelStates WeatherData { get; set; }
        public HasModelStates WeatherStation { get; set; }
    }
}
