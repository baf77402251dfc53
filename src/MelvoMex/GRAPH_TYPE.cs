/*
 * Lists graph kinds from zero; VAL_CNT is four, equal to the preceding members.
 */
namespace MelvoMex
{
    public enum GRAPH_TYPE
    {
        LIGHT,
        TEMPERATURE,
        WIND_SPEED,
        WIND_DIRECTION,
        VAL_CNT
    }
}
