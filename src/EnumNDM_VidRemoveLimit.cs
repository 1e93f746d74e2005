/*
 * Two video removal tiers, 0 and 1, bracketed by Min and Max aliases; Undef is -1.
 */
namespace Ellemex.License
{
    public enum EnumNDM_VidRemoveLimit
    {
        NDM_VidRemoveLimit_Undef = -1
        , NDM_VidRemoveLimit_Min = 0
        , RemoveVideos_Five = NDM_VidRemoveLimit_Min
        , RemoveVideos_Unlimited
        , NDM_VidRemoveLimit_Max = RemoveVideos_Unlimited
    }
}
