/*
 * Six single-bit request flags, 0x01 through 0x20, which can be OR-combined in one call.
 */
namespace Ellemex.License
{
    public enum GetLimitation_Flag
    {
        Consume = 0x0001
        , NoAdvertising = 0x0002
        , ReturnValue_IfActivatableOrAdvertising = 0x0004
        , NoDemoAdvertising = 0x0008
        , Return1_IfThirdPartyCodec = 0x0010
        , ReturnValue_IfActivateable = 0x0020
    } 

}
