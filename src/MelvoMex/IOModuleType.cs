/*
 * Gives I/O module kinds explicit codes, not in declaration order; none is zero.
 */
namespace MelvoMex
{
    public enum IOModuleType
    {
        none = 0,
        SC_IM_04 = 1,
        SC_SS_01 = 2,
        SC_GC_01 = 4,
        SC_SM_02 = 7,
        TKLCF02 = 5,
        MCMRAOP4 = 6,
        RESI2RTD = 3,
        WRF06INC = 8,
        AERMEC_VMF = 9
    }
}
