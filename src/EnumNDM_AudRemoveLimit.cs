/*
 * Two audio removal tiers, 0 and 1, bracketed by Min and Max aliases; Undef is -1.
 */
namespace Ellemex.License
{
    public enum EnumNDM_AudRemoveLimit
    {
        NDM_AudRemoveLimit_Undef = -1
        , NDM_AudRemoveLimit_Min = 0
        , RemoveAudios_Five = NDM_AudRemoveLimit_Min
        , RemoveAudios_Unlimited
        , NDM_AudRemoveLimit_Max = RemoveAudios_Unlimited
    }
}
