using System;
using System.Reflection;
using EnergyControl.Properties;
using EnergyControl.SOLRITO;

namespace EnergyControl.Services
{
    /// <summary>
    /// Compares the running version with the versions the server publishes.
    /// </summary>
    public static class UpdateCheckerService
    {
        public static bool HasMandatoryUpdate()
        {
            return new HandleSolrito().HasMandatoryUpdate();
        }

        /// <summary>
        /// Only a version that the server marks Unsupported is not supported.
        /// </summary>
        public static bool IsVersionSupported()
        {
            return GetCurrentVersionFromDatabase()?.State != State.Unsupported;
        }

        /// <summary>
        /// The server's entry of the running version; null when the server cannot be reached
        /// or does not know this version.
        /// </summary>
        public static CloudApplicationVersion GetCurrentVersionFromDatabase()
        {
            return new HandleSolrito().GetCurrentVersion();
        }

        /// <summary>
        /// True when the user skipped the update to the version that is still the newest.
        /// </summary>
        public static bool CheckUpdateSkipped()
        {
            return Settings.Default.SkippedUpdate && Settings.Default.LastCheckedVersion == new HandleSolrito().GetNewestVersion()?.Version;
        }

        public static bool CheckForUpdate()
        {
            CloudApplicationVersion newest = new HandleSolrito().GetNewestVersion();
            return newest != null && new Version(newest.Version) > Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
