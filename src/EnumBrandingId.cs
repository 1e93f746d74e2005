/*
 * Branding codes 0 to 4; 0 is undefined, while Branding_None is 4.
 */
namespace Ellemex.License
{
    public enum EnumBrandingId
    {
        Branding_Undefined = 0
        , Branding_EllemexMultimediaSuite10 = 1
        , Branding_EllemexBackItUpAndBurn = 2
        , Branding_EllemexVisionXtra = 3
        , Branding_None = 4
    }
}
