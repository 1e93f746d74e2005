/*
 * Declares hooks named for stages of an application's run: OnAppStart, showing and closing the
 * main window, and OnAppExit. Beside them sit id, name, language, visibility and advertising
 * calls. Window-bound calls take the main window as an IntPtr handle, and every bool return is
 * marshalled as one byte through MarshalAs U1. The interface itself fixes no call order.
 * IEllemexAppliacationLangugeDialog_Reason supplies the reason passed to ShowLanguageDialog.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    public interface IEllemexApplication : IDisposable
    {
        /// <summary>
        /// Returns an OnAppStart_Status rather than a bool, and keeps dialog-suppression flags
        /// separate from license init flags.
        /// </summary>
        OnAppStart_Status OnAppStart(EllemexApplicationId eApplicationId, EllemexApplicationFlags eDialogSuppressFlags, LicenseInitFlags eLicenseInitFlags, IntPtr ipMainWindow, CultureInfo hsLangCode);

        [return: MarshalAs(UnmanagedType.U1)]
        bool OnShowMainWindow(IntPtr ipMainWindow);

        [return: MarshalAs(UnmanagedType.U1)]
        bool OnCloseMainWindow(IntPtr ipMainWindow);

        void OnAppExit();

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationId(ref EllemexApplicationId reApplicationId, ref EllemexApplicationVariant reApplicationVariant);

        string GetApplicationName();

        [return: MarshalAs(UnmanagedType.U1)]
        bool SetAdvrCntrLanguage(CultureInfo hsLangCode);

        /// <summary>
        /// Takes both the requested and the active culture, plus a reason for showing the dialog.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ShowLanguageDialog(IntPtr ipMainWindow, CultureInfo hsRequestedLangCode, CultureInfo hsActiveLangCode, IEllemexAppliacationLangugeDialog_Reason eReason);

        /// <summary>
        /// Required and optional limitation arrays are separate parameters. This overload adds a
        /// merge mode and custom link flags that the next one leaves out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string sAdvertisingTitle, string sAdvertisingText, WebLinkId LinkId, IWebLink_FlagChoiceMode mergeMode, IWebLinkExtendedParameters_Flag customFlags);

        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLimitationVisible(LicenseLimitationId eLimitationid);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationVisible(EllemexApplicationId eApplicationId);

        [return: MarshalAs(UnmanagedType.U1)]
        bool CheckAndDisplayLimitation(LicenseLimitationId eLimitationid, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId);

        /// <summary>
        /// bIsAllowed is ref, so the caller must initialise it before the call. The overload below
        /// drops it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CheckAndDisplayApplication(EllemexApplicationId eAppId, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId, ref bool bIsAllowed);

        [return: MarshalAs(UnmanagedType.U1)]
        bool CheckAndDisplayApplication(EllemexApplicationId eAppId, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId);
    }

    /// <summary>
    /// There is no member for 0, so a default-initialised value of this enum matches neither
    /// reason.
    /// </summary>
    public enum IEllemexAppliacationLangugeDialog_Reason
    {
        IEllemexAppliacationLangugeDialog_Reason_LanguageNotAllowed = 1,
        IEllemexAppliacationLangugeDialog_Reason_FilesMissing = 2
    }
}
