/*
 * Four registration modes numbered 0 to 3, from required to none; Min and Max alias the ends, and
 * Undef is -1.
 */
namespace Ellemex.License
{
    public enum EnumProductRegistrationMode
    {
        ProductRegistrationMode_Undef = -1
        , ProductRegistrationMode_Min = 0
        , RegistrationRequired = ProductRegistrationMode_Min
        , RegistrationRequiredAfterUpdate
        , RegistrationOptional
        , NoRegistration
        , ProductRegistrationMode_Max = NoRegistration
    }
}
