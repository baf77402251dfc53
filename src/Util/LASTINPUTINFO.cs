namespace EnergyControl.Util
{
    // Importing WIN32 API function and its structure used for calculating user's idle time.
    internal struct LASTINPUTINFO {
        public uint cbSize;
        public uint dwTime;
    }
}
