/*
 * Groups six public integer constants, named by module type and by input, output or sensor role.
 */
namespace MelvoMex
{
    public class IM04MetaData
    {
        public const int SC_IM_04_INPUT = 13;
        public const int SC_IM_04_OUTPUT = 8;
        public const int SC_GC_01_INPUT = 6;
        public const int SC_GC_01_OUTPUT = 96;
        public const int SC_SS_01_INPUT = 4;
        public const int SC_SS_01_SENSOR = 4;
    }
}
