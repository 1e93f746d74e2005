/*
 * Subscription and activation status codes numbered implicitly from 0 upward in declaration order,
 * so each member's value depends on its position; only the final unknown-error member is pinned,
 * at 99.
 */
namespace Ellemex.License
{
    public enum EnumEllemex365State
    {
        /// <summary>
        /// Undefined is 0 and the three reserved members take 28, 29 and 30, leaving 31 to 98
        /// unused below UnknownError; inserting a member before the reserved ones shifts every
        /// later value.
        /// </summary>
        Ellemex365State_Undefined = 0
        , Ellemex365State_OK
        , Ellemex365State_SucceedActivated
        , Ellemex365State_FailedActivated
        , Ellemex365State_MaxActivationCountReached
        , Ellemex365State_DuplicatedActivated
        , Ellemex365State_Expired
        , Ellemex365State_NoInternet
        , Ellemex365State_LocalTimeError
        , Ellemex365State_SecretMemoryError
        , Ellemex365State_NoSerial
        , Ellemex365State_NotActivatable
        , Ellemex365State_NoNeedActivate
        , Ellemex365State_LoginFailed
        , Ellemex365State_NoRefreshTokenFile
        , Ellemex365State_NeedUnlock
        , Ellemex365State_TrialExpired
        , Ellemex365State_GetSubscriptionInfoFailed
        , Ellemex365State_SubscriptionExpired
        , Ellemex365State_GetExpiredDateFailed
        , Ellemex365State_TrialDaysRemind
        , Ellemex365State_SubscriptionDaysRemind
        , Ellemex365State_NotActivated
        , Ellemex365State_SubscriptionAvailable
        , Ellemex365State_VLExpired
        , Ellemex365State_NeedSync
        , Ellemex365State_GetUnlimitedInfoFailed
        , Ellemex365State_SerialNumberInValid
        , Ellemex365State_Reserved05
        , Ellemex365State_Reserved06
        , Ellemex365State_Reserved07
        , Ellemex365State_UnknownError = 99
    }
}
