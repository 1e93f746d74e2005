/*
 * All_Demo includes the Used bit, so it equals 0x03.
 */
namespace Ellemex.License
{
    public enum GetActivationLimitations_Flag
    {
        Used = 0x01
        , All_Demo = Used | 0x02
    }
}
