namespace Ellemex.License
{
    #region enum EllemexAudibleDlgStatusCode

    /// <summary>
    /// Failure codes are negative and the initial state is zero, so a positive value never appears
    /// among the declared members.
    /// </summary>
    public enum EllemexAudibleDlgStatusCode : int
    {
        /// <summary>
        /// initial value before doing the login request
        /// </summary>
        NADSC_INITIAL = 0,

        /// <summary>
        /// wrong audible credential password -> error code Login_Failed_Invalid   (604)
        /// </summary>
        NADSC_ERR_WRONG_PASSWORD = -10,

        /// <summary>
        /// no internet connection
        /// </summary>
        NADSC_ERR_NO_INTERNET = -11,

        /// <summary>
        /// invalid return value
        /// </summary>
        NADSC_INVALID = -1
    }

    #endregion
}
