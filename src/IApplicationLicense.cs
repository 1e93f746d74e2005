/*
 * Declares the license queries an application makes: its state, product and application ids,
 * limitations, serial numbers, branding, update and sign-in status. Every bool return and each
 * by-value bool parameter has MarshalAs U1, so across interop marshalling it travels as one byte
 * rather than the default four-byte BOOL. GetApplicationState has sixteen overloads, one for each
 * subset of state, consume flag, demo count and expiry time, always in that order. Weigh the
 * omitted ones as state 1, consume 2, demo 4 and expiry 8, and the sum is the overload number:
 * overload 6 drops consume and demo count, and overload 16 drops none.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    /// <summary>
    /// Extends IDisposable, so an instance can sit in a using block and be released with Dispose.
    /// </summary>
    public interface IApplicationLicense : IDisposable
    {
        EnumApplicationState GetState(CultureInfo hLangCode);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsOem();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsNotForResale();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTestversion();

        /// <summary>
        /// C# makes an implementation assign ret on every return path, including a false one, so
        /// the value alone cannot show that no date exists.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetExpirationDate(out DateTime ret);

        /// <summary>
        /// The index is a signed int here, while ILicenseSetup's GetAbstractSerialNumber takes a
        /// uint.
        /// </summary>
        IAbstractSerialNumber GetAbstractSerialNumber(int iIndex);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLanguageAllowed(CultureInfo hLangCode);

        /// <summary>
        /// Both outputs are ref, so the caller must initialise reId and riIdOem before the call,
        /// and the callee may keep or overwrite them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDistributionId(int iIndex, ref DistribId reId, ref int riIdOem);

        EllemexProductId GetProductId();

        string GetProductName();

        string GetApplicationName();

        EllemexProductGroupId GetProductGroupId();

        /// <summary>
        /// As with GetDistributionId, the ref outputs need initialised variables from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationId(ref EllemexApplicationId reApplicationId, ref EllemexApplicationVariant reVariant);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationId(EllemexApplicationId eApplicationId, EllemexApplicationVariant eVariant);

        int GetLimitation(LicenseLimitationId eLimitationId);

        /// <summary>
        /// Same lookup as the overload above, with a GetLimitation_Flag added.
        /// </summary>
        int GetLimitation(LicenseLimitationId eLimitationId, GetLimitation_Flag eFlag);

        /// <summary>
        /// The four GetLimitationState overloads return expiry only, demo count only, neither, or
        /// both. This one and the next differ only in the ref type, Int64 or int, and ref arguments
        /// must match exactly, so passing a ref int variable selects the demo-count overload.
        /// </summary>
        EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref Int64 reExpTime);

        EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref int riDemoCount);

        EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId);

        EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref int riDemoCount, ref Int64 riExpTime);

        /// <summary>
        /// The list is passed by ref, so an implementation can replace the caller's array with a
        /// different one; read rhaApplicationList after the call, not a copy taken before.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationList(ref ApplicationListEntry[] rhaApplicationList, GetApplicationList_Flag eFlags);

        // overload 1
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount, ref Int64 reExpTime);

        // overload 2
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref int riDemoCount, ref Int64 reExpTime);

        // overload 3
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref int riDemoCount, ref Int64 reExpTime);

        // overload 4
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref Int64 reExpTime);

        // overload 5
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref Int64 reExpTime);

        // overload 6
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref Int64 reExpTime);

        // overload 7
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref Int64 reExpTime);

        // overload 8
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount);

        // overload 9
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount);

        // overload 10
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref int riDemoCount);

        // overload 11
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref int riDemoCount);

        // overload 12
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume);

        // overload 13
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume);

        // overload 14
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState);

        // overload 15
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant);

        // overload 16
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount, ref Int64 riExpTime);

        /// <summary>
        /// Three overloads choose whether global serials are counted and, in the last, whether
        /// plugin serials are ignored.
        /// </summary>
        int GetSerialCount([MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr);

        int GetSerialCount();

        int GetSerialCount([MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr,
                           [MarshalAs(UnmanagedType.U1)] bool bIgnorePluginSerials);

        [return: MarshalAs(UnmanagedType.U1)]
        bool ActualiseLicense();

        /// <summary>
        /// Takes ActualiseLicense_Flag reset flags; the overload above takes none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ActualiseLicense(ActualiseLicense_Flag dwResetFlags);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationStartable(EllemexApplicationId eIdApp);

        /// <summary>
        /// eFlag is an IsApplicationStartable_Flag, whose members are the single bits 1, 2 and 4
        /// and can be OR-ed together.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant, IsApplicationStartable_Flag eFlag);

        /// <summary>
        /// Reduces several limitation ids to one int, combined as the
        /// MultipleLimitationCombination_Flag selects.
        /// </summary>
        int GetLimitation_MultipleLimitations(LicenseLimitationId[] haeLimitationId, MultipleLimitationCombination_Flag eCombinationFlag);

        int GetLimitation_MultipleLimitations(LicenseLimitationId[] haeLimitationId, MultipleLimitationCombination_Flag eCombinationFlag, GetLimitation_Flag eFlag);

        [return: MarshalAs(UnmanagedType.U1)]
        bool SetActivationState(LicenseLimitationId[] haeLims);

        /// <summary>
        /// Adds an explicit bActivationFlag that the overload above leaves out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetActivationState(LicenseLimitationId[] haeLims, [MarshalAs(UnmanagedType.U1)] bool bActivationFlag);

        /// <summary>
        /// Returns an int and fills the ref array, which the implementation may replace.
        /// </summary>
        int GetActivatableLimitations(GetActivationLimitations_Flag eFlag, ref LicenseLimitationId[] rhaeLims);

        int GetUsedLimitations(ref LicenseLimitationId[] rhaeLimitations);

        /// <summary>
        /// bResetCounter is the only difference from the overload above.
        /// </summary>
        int GetUsedLimitations(ref LicenseLimitationId[] rhaeLimitations, [MarshalAs(UnmanagedType.U1)] bool bResetCounter);

        IAbstractSerialNumber GetUsedSerial();

        IAbstractSerialNumber GetUsedSerialForLimitation(LicenseLimitationId eLimId);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetBranding(out string sBrandingName, out string sApplication);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetBranding(out EnumBrandingId eBrandId, out EnumSubBrandId eSubBrandId);

        /// <summary>
        /// Combines the outputs of the two overloads above and adds a full name and a colour id.
        /// Every parameter is out, so each one is assigned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetBranding(out EnumBrandingId eBrandId, out EnumSubBrandId eSubBrandId, out string sBrandingName, out string sApplication, out string sFullName, out EnumBrandColorId eColorIndex);

        string GetApplicationNameEx(GetApplicationNameEx_Flag nameFlag);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLimitationVisible(LicenseLimitationId limitationId);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationVisible(EllemexApplicationId applicationId);

        /// <summary>
        /// The parent window goes in as a raw IntPtr handle; remainingDays is ref and must be
        /// initialised by the caller.
        /// </summary>
        EnumEllemex365State GetEllemex365State(IntPtr hwndParent, ref int remainingDays);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetUpdateState(out string sVersion, out string sReleaseNote, ref bool bForceUpdate);

        /// <summary>
        /// Unlike the other update calls, this one takes an explicit appId as a plain int rather
        /// than an EllemexApplicationId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetUpdateStateSync(
          int appId,
          out string sVersion,
          out string sReleaseNote,
          ref bool bForceUpdate);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetUpdateStateSync(out string sVersion, out string sReleaseNote, ref bool bForceUpdate);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSignin();

        /// <summary>
        /// Takes the parent window as an IntPtr handle, like GetEllemex365State.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ShowSigninDialog(IntPtr hwndParent);
    }
}
