/*
 * Declares a disposable advertising session. Callers set the parent window and custom advertising
 * texts, display queued messages, query missing limitations and limitation events, and drive
 * activation by serial or by fax. Session state such as the active flag, session count,
 * displayed-message count and auto display delay is exposed through getters and setters.
 */
using System;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    public interface IAdvertisingSession : IDisposable
    {
        void ResetSession();

       
        [return: MarshalAs(UnmanagedType.U1)]
        bool DisplayMessages();

        int GetDisplayedMessagesCount();
        int GetAutoDisplayDelay();
        void SetAutoDisplayDelay(int lVal);

        int GetSessionCount();

        
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsActiveSession();

        void SetActiveSession();

        LicenseLimitationId[] GetMissingLimitationList();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLimitationMissing(LicenseLimitationId eLimId);

        void DeletePendingMessages();

        LimitationEvent[] GetEventList();
        
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveEvent(int lEventId);

        string GetNextActivationSerial();

        NPaDlgPageId ProcessActivationSerial([MarshalAs(UnmanagedType.U1)] bool bForce, AdvertisingType eAdverType);
        string GenerateActivationFax(string hsName, string hsFaxNumber);

        /// <summary>
        /// The outcome comes back through the ref result, and a replacement string is supplied for
        /// a placeholder in the message text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool DisplayMessagesEx(ref DisplayMessagesResult mpResult, string sReplacementForPlaceHolder);
        int GetSessionID();

        IntPtr ParentWindow { get; set; }

        /// <summary>
        /// The second overload omits the merge mode and custom web link flags; limitations are
        /// split into required and optional arrays.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string sAdvertisingTitle, string sAdvertisingText, WebLinkId LinkId, IWebLink_FlagChoiceMode mergeMode, IWebLinkExtendedParameters_Flag customFlags);

        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string sAdvertisingTitle, string sAdvertisingText, WebLinkId LinkId);
    }
}
