/*
 * Currencies DKK and EUR; DKK is zero and therefore the default.
 */
namespace MelvoMex
{
    public enum CurrencyType
    {
        DKK,
        EUR
    }
}
