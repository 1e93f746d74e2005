namespace Ellemex.License
{
    public enum GetApplicationList_Flag
    {
        /// <summary>
        /// These are bit flags that can be combined, for example NotExpired | Expired gives 3.
        /// </summary>
        NotExpired =       0x0001 /*!< Produce a list of all application which are there and *NOT* expired or pirate */
        , Expired =        0x0002 /*!< Produce a list of all applications which are expired or disabled */
        , OnlyBest =       0x0004 /*!< The list should only contain the *executable* application that should be started */
        , NotAllowed =     0x0008
    };
}
