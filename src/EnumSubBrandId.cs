/*
 * Sub-brand codes 0 to 4, with 0 undefined and 1 none.
 */
namespace Ellemex.License
{
    public enum EnumSubBrandId
    {
        SubBrand_Undefined = 0
        , SubBrand_None = 1
        , SubBrand_Trial = 2
        , SubBrand_Essentials = 3
        , SubBrand_Lite = 4
    }
}
