/*
 * Names two SC_CC variants, implicitly valued zero and one.
 */
namespace MelvoMex
{
    public enum SC_CC_Type
    {
        SC_CC_01,
        SC_CC_03
    }
}
