/*
 * Brand color codes 0 to 4, with 0 kept for undefined.
 */
namespace Ellemex.License
{
    public enum EnumBrandColorId
    {
        BrandColor_Undefined = 0
        , BrandColor_None = 1
        , BrandColor_Green = 2
        , BrandColor_Red = 3
        , BrandColor_Blue = 4
    }
}
