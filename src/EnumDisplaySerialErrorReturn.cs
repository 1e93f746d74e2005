/*
 * Result codes where -1 marks a fatal display error; StoreLater is 3 despite being declared last.
 */
namespace Ellemex.License
{
    public enum EnumDisplaySerialErrorReturn
    {
        DisplaySerialErrorReturn_Retry = 0
        , DisplaySerialErrorReturn_Close = 1
        , DisplaySerialErrorReturn_Update = 2
        , DisplaySerialErrorReturn_FatalDisplayError = -1
        , DisplaySerialErrorReturn_StoreLater = 3
    }
}
