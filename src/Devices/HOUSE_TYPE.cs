/*
 * House types; A, B and C carry display descriptions, while F18 and A18 have none.
 */
using System.ComponentModel;

namespace EnergyControl.Devices
{
    public enum HOUSE_TYPE
    {
        [Description("A house")]
        A =0,
        [Description("B house")]
        B =1,
        [Description("C house")]
        C =2,
        F18 =3,
        A18 =4,
    }
}
