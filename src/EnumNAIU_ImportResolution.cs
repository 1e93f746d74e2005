/*
 * Import resolution tiers run from 0 to 2, with Undef at -1; Min and Max alias Low and Unlimited.
 */
namespace Ellemex.License
{
    public enum EnumNAIU_ImportResolution
    {
        NAIU_ImportResolution_Undef = -1
        , NAIU_ImportResolution_Min = 0
        , Low = NAIU_ImportResolution_Min
        , Medium
        , Unlimited
        , NAIU_ImportResolution_Max = Unlimited
    }
}
