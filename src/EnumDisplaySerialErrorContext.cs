/*
 * Three contexts, numbered implicitly 0, 1 and 2 in declaration order.
 */
namespace Ellemex.License
{
    public enum EnumDisplaySerialErrorContext
    {
        DisplaySerialErrorContext_Application = 0
        , DisplaySerialErrorContext_Installer
        , DisplaySerialErrorContext_Ncc
    }
}
