/*
 * Result codes for an internal limitation lookup: 0 OK, 1 unknown limitation, 998 PAR, 999 other.
 */
namespace Ellemex.License
{
    public enum InternalGetLimitation_Error
    {
        INTERNALGETLIMITATION_OK = 0,
        INTERNALGETLIMITATION_ERROR_LIMITATIONUNKNOWN = 1,
        INTERNALGETLIMITATION_ERROR_PAR = 998,
        INTERNALGETLIMITATION_ERROR_OTHER = 999
    }
}
