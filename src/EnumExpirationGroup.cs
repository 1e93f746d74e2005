/*
 * Groups range from -1 to 2; ExpGrp_Max aliases the last real group, 2.
 */
namespace Ellemex.License
{
    public enum EnumExpirationGroup
    {
        ExpGrp_Undefined = -1
        , ExpGrp_NoGroup = 0
        , ExpGrp_Expiration_Group_2
        , ExpGrp_MP3_Encoding
        , ExpGrp_Max = ExpGrp_MP3_Encoding
    }
}
