namespace Ellemex.License
{
    public enum EnumApplicationState
    {
        /// <summary>
        /// Positive values are usable states and negative values are failures.
        /// ApplicationState_UndefinedError is set far from the others at -99.
        /// </summary>
        ApplicationState_Trial = 1
        , ApplicationState_Full = 2
        , ApplicationState_NotAllowed = -1
        , ApplicationState_TrialExpired = -2
        , ApplicationState_Pirate = -3
        , ApplicationState_Disabled = -4
        , ApplicationState_NoSerial = -5
        , ApplicationState_EULANotAccepted = -6
        , ApplicationState_UndefinedError = -99
    };
}
