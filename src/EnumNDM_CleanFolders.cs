/*
 * Two folder cleaning tiers, 0 and 1; Min and Max alias them, and Undef is -1.
 */
namespace Ellemex.License
{
    public enum EnumNDM_CleanFolders
    {
        NDM_CleanFolders_Undef = -1
        , NDM_CleanFolders_Min = 0
        , CleanFolders_One = NDM_CleanFolders_Min
        , CleanFolders_Unlimited
        , NDM_CleanFolders_Max = CleanFolders_Unlimited
    }
}
