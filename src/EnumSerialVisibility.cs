/*
 * Visibility levels on a 0 to 100 scale with gaps, from none at 0 to full at 100; Undef is -1 and
 * Max aliases Full.
 */
namespace Ellemex.License
{
    public enum EnumSerialVisibility
    {
        SerialVisibility_Undef = -1
        ,SerialVisibility_Min = 0
        ,SerialVisibility_No = SerialVisibility_Min
        ,SerialVisibility_Product = 5
        ,SerialVisibility_Special_Oem = 10
        ,SerialVisibility_Special_Undisclosed = 11
        ,SerialVisibility_Partly = 50
        ,SerialVisibility_Full = 100
        ,SerialVisibility_Max = SerialVisibility_Full
    }
}
