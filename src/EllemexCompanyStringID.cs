namespace Ellemex.License
{
    #region enum EllemexCompanyStringID

    public enum EllemexCompanyStringID : int
    {
        /// <summary>
        /// Values are not contiguous; numbers 4 to 11 are not assigned, so a loop over the range
        /// would hit undeclared values.
        /// </summary>
        NStrId_Invalid = -1,
        /// <summary>
        /// copyright notice on one line
        /// </summary>
        NStrId_Copyright = 1,
        
        /// <summary>
        /// copyright notice with "\r\n" after "Copyright"
        /// </summary>
        NStrId_CopyrightWithNewLine = 2,

        /// <summary>
        /// copyright notice with "&#xA;" after "Copyright"
        /// </summary>
        NStrId_CopyrightWithLineBreak = 3,

        /// <summary>
        /// trademark disclaimer
        /// </summary>
        NStrId_TrademarkDisclaimer = 12,

        /// <summary>
        /// company address, lines separated by \r\n
        /// </summary>
        NStrId_AddressNew = 13,

        /// <summary>
        /// company address, but with \n instead of \r\n
        /// </summary>
        NStrId_AddressNewWithLineBreak = 14,
    };

    #endregion

}
