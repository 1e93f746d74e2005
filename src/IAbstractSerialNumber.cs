/*
 * Declares a disposable managed view of a license serial number, whose underlying native object
 * GetAdaptee hands out as an unsafe pointer. Queries cover identity such as distribution, product,
 * region and OEM; validity, piracy and expiry checks; and limitation and application-state lookups
 * that report through ref parameters. Serials can also be ordered and compared with one another
 * and formatted as display strings. Every bool return is marshaled as a one-byte value, matching a
 * native single-byte boolean.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    public interface IAbstractSerialNumber : IDisposable
    {
        /// <summary>
        /// This returns an unmanaged pointer, so only code compiled with unsafe enabled can call
        /// it.
        /// </summary>
        unsafe EllemexLicense.IAbstractSerialNumber* GetAdaptee();


        SerialNumberGenerationId GetGeneration();

        DistribId GetDistrib();
        BrivaBex.COMMERCIAL_ZONE GetSerialRegion();

        [return: MarshalAs( UnmanagedType.U1 )] bool IsDemo();

        [return: MarshalAs( UnmanagedType.U1 )]
        bool IsOEMDistribution();
        int GetOEM();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsRetailDistribution();
        EllemexProductId GetProduct();
        // Get the production group

        EllemexProductGroupId GetProductGroup();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPlugIn();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPirate();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValid();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsExpired();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsNotForResale();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTestVersion();

        [return: MarshalAs(UnmanagedType.U1)]
        bool CanBeUsedByThisVersion();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsGlobalScope();

        LicenseExpirationType_Demo GetExpirationType();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPlatformAllowed(PlatformId ePlatformId);

        int GetMerit();
        /// <summary>
        /// The storage date is a 64-bit long, like the expiration times below.
        /// </summary>
        long GetSerialStorageDate();
        /// <summary>
        /// These four overloads are the same lookup: the shorter ones drop the state, consume or
        /// change-if-expired arguments. The value and state come back through the ref parameters,
        /// and the returned error code reports the outcome.
        /// </summary>
        InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume);
        InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState);

        InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue);

        InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, [MarshalAs(UnmanagedType.U1)] bool bChangeValueIfExpired);
        /// <summary>
        /// The best variant and the limitation state come back through the ref parameters; the
        /// second overload adds the consume switch.
        /// </summary>
        InternalGetLimitation_Error InternalGetApplicationState(EllemexApplicationId eApplicationId, EllemexApplicationVariant eApplicationVariant, ref EllemexApplicationVariant reBestApplicationVariant, ref EnumLicenseLimitationState reState);

        InternalGetLimitation_Error InternalGetApplicationState(EllemexApplicationId eApplicationId, EllemexApplicationVariant eApplicationVariant, ref EllemexApplicationVariant reBestApplicationVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationStartable(EllemexApplicationId eIdApp);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant);


        /// <summary>
        /// The method carries the operator metadata name, but as an instance interface member it is
        /// called by name; compare gives an int ordering for the same pair.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        bool op_LessThan(IAbstractSerialNumber hSerial);
        
        int compare(IAbstractSerialNumber hSerial);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSerialIdentical(IAbstractSerialNumber hSerial);
    
        uint GetRunningNumber();

        string GetProductName();
        SerialVisibility_Flag GetVisibility();
        string GetInternalProductName();
        
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsCurrentPlatformAllowed();

        /// <summary>
        /// These three overloads return installer expiry, demo expiry with its delay in days, or
        /// both at once through ref parameters, with times as Int64.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetExpirationTime(ref LicenseExpirationType_Installer reType_Installer, ref Int64 rtInstallerExpirationDate);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetExpirationTime(ref LicenseExpirationType_Demo reType_Demo, ref Int64 rtExpiration, ref int riExpirationDelayDays);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetExpirationTime(
            ref LicenseExpirationType_Demo reType_Demo,
            ref Int64 rtExpiration,
            ref int riExpirationDelayDays,
            ref LicenseExpirationType_Installer reType_Installer,
            ref Int64 rtInstallerExpirationDate);

        /// <summary>
        /// The limitation id array is taken by ref, so the callee can replace it, and an int is
        /// returned beside it.
        /// </summary>
        int GetActivatableLimitations(ref LicenseLimitationId[] rhaeLims);

         string GetFormattedSerialString(SerialFormat_Flag eFormatFlag);

        /// <summary>
        /// This formats like the one-argument overload and also reports display flags through the
        /// ref parameter.
        /// </summary>
        string GetFormattedSerialString(SerialFormat_Flag eFormatFlag, ref SerialDisplay_Flag reSerialDisplayFlag);
        
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasRelativeExpiration();

        InstallerCategory GetInstallerCategory();
        uint GetSerialMagic();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsAppStoreDistributon();

    }
}
