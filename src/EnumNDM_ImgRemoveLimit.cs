/*
 * Two image removal tiers, 0 and 1, bracketed by Min and Max aliases; Undef is -1.
 */
namespace Ellemex.License
{
    public enum EnumNDM_ImgRemoveLimit
    {
        NDM_ImgRemoveLimit_Undef = -1
        , NDM_ImgRemoveLimit_Min = 0
        , RemoveImages_Fifty = NDM_ImgRemoveLimit_Min
        , RemoveImages_Unlimited
        , NDM_ImgRemoveLimit_Max = RemoveImages_Unlimited
    }
}
