namespace Ellemex.License
{
    public enum CheckAndInitLicense_Flag
    {
        /// <summary>
        /// This is a single bit flag, so further flags must use other bits.
        /// </summary>
        DontCheckFilePresence = 0x0001/*!< Check only the ram cache */
    };
}
