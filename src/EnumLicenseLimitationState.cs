/*
 * An explicit numeric scale from -100000 to 100000: negative values cover not-set, unavailable,
 * pirate, missing-file, expired, activation and disabled states, 0 is undefined, and positive
 * values cover codec, demo, pre-activation and OK.
 */
namespace Ellemex.License
{
    public enum EnumLicenseLimitationState
    {
        /// <summary>
        /// Wide gaps separate most values, while pairs such as DemoExpired at -2300 and
        /// DemoExpired_Counter at -2301 sit side by side, so new states can be placed between
        /// neighbors without renumbering.
        /// </summary>
        LimitationInformation_NotSet = -100000
        , LimitationInformation_NotAvailable = -12000
        , LimitationInformation_No_Hidden = -11000
        , LimitationInformation_Unknown = -10999
        , LimitationInformation_No = -10000

        , LimitationInformation_Pirate = -2990
        , LimitationInformation_FilesMissing = -2450
        , LimitationInformation_FilesMissing_Demo = -2440

        , LimitationInformation_DemoExpired = -2300
        , LimitationInformation_DemoExpired_Counter = -2301

        , LimitationInformation_NeedActivation = -2100
        , LimitationInformation_InstantActivation = -2090

        , LimitationInformation_Disabled = -1000

        , LimitationInformation_Undefined = 0
        , LimitationInformation_ThirdPartyCodec = 9000
        , LimitationInformation_InDemo_Time_NotStarted = 11000
        , LimitationInformation_InDemo_Time = 11100
        , LimitationInformation_InDemo_UseCounter = 11300
        , LimitationInformation_InPreActivation_NotStarted = 12300
        , LimitationInformation_InPreActivation = 12301

        , LimitationInformation_OK = 100000
    }
}
