// Stand-in for the native licence engine, which is a Windows library of its maker and can't be
// had here. It holds no serial numbers and refuses every licence; its dialogs and pages are
// printed, one line each, to standard output. This file holds the licence, setup and serial
// objects.
using System;
using Ellemex.License;
using Error = Ellemex.License.ILicenseSetup.Error;
using StoreSerialNumberInputFlags = Ellemex.License.ILicenseSetup.StoreSerialNumberInputFlags;

namespace EllemexLicense {
  
  /// <summary>
  /// Every kind of licence (GetApplicationLicense_Flag) answers alike: no serial, nothing licensed.
  /// </summary>
  internal unsafe struct IApplicationLicense {
    
    public static IApplicationLicense* Create(GetApplicationLicense_Flag eFlag)
    {
      return NativeHeap.New<IApplicationLicense>();
    }
    
    public void Release()
    {
      NativeHeap.Delete(ref this);
    }
    
    public EnumApplicationState GetState(char* szLangCode) => EnumApplicationState.ApplicationState_NoSerial;
    
    public bool IsOem() => false;
    
    public bool IsNotForResale() => false;
    
    public bool IsTestversion() => false;
    
    public bool GetExpirationDate(long* ptExpiration) => false;
    
    public IAbstractSerialNumber* GetAbstractSerialNumber(int iIndex) => null;
    
    public bool IsLanguageAllowed(char* szLangCode) => false;
    
    public bool GetDistributionId(int iIndex, DistribId* peId, int* piIdOem) => false;
    
    public EllemexProductId GetProductId() => EllemexProductId.Prod_Invalid;
    
    public char* GetProductName() => NativeHeap.NewString("");
    
    public char* GetApplicationName() => NativeHeap.NewString(NativeEllemexApplication.StartedApplicationName());
    
    public EllemexProductGroupId GetProductGroupId() => EllemexProductGroupId.ProductGroup_Invalid;
    
    public bool GetApplicationId(EllemexApplicationId* peApplicationId, EllemexApplicationVariant* peVariant)
    {
      return NativeEllemexApplication.StartedApplicationId(peApplicationId, peVariant);
    }
    
    public bool IsApplicationId(EllemexApplicationId eApplicationId, EllemexApplicationVariant eVariant)
    {
      return NativeEllemexApplication.IsStartedApplication(eApplicationId, eVariant);
    }
    
    public int GetLimitation(LicenseLimitationId eLimitationId, GetLimitation_Flag eFlag) => 0;
    
    public EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, int* piDemoCount, long* piExpTime)
    {
      *piDemoCount = 0;
      *piExpTime = 0;
      return EnumLicenseLimitationState.LimitationInformation_No;
    }
    
    public bool GetApplicationList(ApplicationListEntry** ppaEntries, int* piCount, GetApplicationList_Flag eFlags)
    {
      *ppaEntries = null;
      *piCount = 0;
      return true;
    }
    
    public bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, EnumLicenseLimitationState* peState, bool bConsume, int* piDemoCount, long* piExpTime)
    {
      *peState = GetLimitationState(LicenseLimitationId.LicenseLim_Invalid, piDemoCount, piExpTime);
      return false;
    }
    
    public int GetSerialCount(bool bRetGlobalSnr, bool bIgnorePluginSerials) => 0;
    
    public bool ActualiseLicense(ActualiseLicense_Flag dwResetFlags) => true;
    
    public bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant, IsApplicationStartable_Flag eFlag) => false;
    
    public int GetLimitation_MultipleLimitations(LicenseLimitationId* paeLimitationId, int iCount, MultipleLimitationCombination_Flag eCombinationFlag, GetLimitation_Flag eFlag) => 0;
    
    public bool SetActivationState(LicenseLimitationId* paeLims, int iCount, bool bActivationFlag) => false;
    
    public int GetActivatableLimitations(GetActivationLimitations_Flag eFlag, LicenseLimitationId** ppaeLims, int* piCount)
    {
      return NoLimitations(ppaeLims, piCount);
    }
    
    public int GetUsedLimitations(LicenseLimitationId** ppaeLimitations, int* piCount, bool bResetCounter)
    {
      return NoLimitations(ppaeLimitations, piCount);
    }
    
    internal static int NoLimitations(LicenseLimitationId** ppaeLims, int* piCount)
    {
      *ppaeLims = null;
      *piCount = 0;
      return 0;
    }
    
    public IAbstractSerialNumber* GetUsedSerial() => null;
    
    public IAbstractSerialNumber* GetUsedSerialForLimitation(LicenseLimitationId eLimId) => null;
    
    public bool GetBranding(EnumBrandingId* peBrandId, EnumSubBrandId* peSubBrandId, char** pszBrandingName, char** pszApplication, char** pszFullName, EnumBrandColorId* peColorIndex)
    {
      *peBrandId = EnumBrandingId.Branding_Undefined;
      *peSubBrandId = EnumSubBrandId.SubBrand_Undefined;
      *peColorIndex = EnumBrandColorId.BrandColor_Undefined;
      *pszBrandingName = NativeHeap.NewString("");
      *pszApplication = NativeHeap.NewString("");
      *pszFullName = NativeHeap.NewString("");
      return false;
    }
    
    public char* GetApplicationNameEx(GetApplicationNameEx_Flag nameFlag) => GetApplicationName();
    
    public bool IsLimitationVisible(LicenseLimitationId limitationId) => false;
    
    public bool IsApplicationVisible(EllemexApplicationId applicationId) => false;
    
    public EnumEllemex365State GetEllemex365State(IntPtr hwndParent, int* piRemainingDays)
    {
      *piRemainingDays = 0;
      return EnumEllemex365State.Ellemex365State_NoSerial;
    }
    
    public bool GetUpdateState(char** pszVersion, char** pszReleaseNote, bool* pbForceUpdate)
    {
      *pszVersion = NativeHeap.NewString("");
      *pszReleaseNote = NativeHeap.NewString("");
      return false;
    }
    
    public bool GetUpdateStateSync(int appId, char** pszVersion, char** pszReleaseNote, bool* pbForceUpdate)
    {
      return GetUpdateState(pszVersion, pszReleaseNote, pbForceUpdate);
    }
    
    public bool IsSignin() => false;
    
    public bool ShowSigninDialog(IntPtr hwndParent)
    {
      Console.WriteLine("[sign-in dialog] signing in is not available");
      return false;
    }
    
  }
  
  internal unsafe struct ILicenseSetup {
    
    public static ILicenseSetup* Create()
    {
      return NativeHeap.New<ILicenseSetup>();
    }
    
    public void Release()
    {
      NativeHeap.Delete(ref this);
    }
    
    public bool IsSerialNumberPresent(char* szSN) => false;
    
    /// <summary>
    /// Every serial is refused, an empty one too, whatever the flags.
    /// </summary>
    public Error StoreSerialNumber(char* szSerialNumber, StoreSerialNumberInputFlags iStoreSerialFlags, InstallerCategory eInstallerCategory, EllemexApplicationId eApplicationId, Error* peWarnCode)
    {
      *peWarnCode = Error.Err_OK;
      return Error.Err_Invalid;
    }
    
    public IAbstractSerialNumber* GetAbstractSerialNumber(uint i, InstallerCategory eInstallerCategory, bool bRetGlobalSnr) => null;
    
    public int RemoveSerialNumber(IAbstractSerialNumber* pSerial) => 0;
    
    public int RemoveSerialNumber(EllemexProductId ProductId, DistribId DistributionId) => 0;
    
    public char* GetAheadProductName(EllemexProductId pid)
    {
      return NativeHeap.NewString(Enum.GetName(pid) ?? "");
    }
    
  }
  
  /// <summary>
  /// The stand-in holds no serial, so it never hands one out; were one reached, it would answer
  /// as an invalid serial that licenses nothing.
  /// </summary>
  public unsafe struct IAbstractSerialNumber {
    
    internal void Release()
    {
      NativeHeap.Delete(ref this);
    }
    
    internal SerialNumberGenerationId GetGeneration() => default;
    
    internal DistribId GetDistrib() => DistribId.Distrib_Any;
    
    internal BrivaBex.COMMERCIAL_ZONE GetSerialRegion() => BrivaBex.COMMERCIAL_ZONE.COMZONE_UNDEFINED;
    
    internal bool IsDemo() => false;
    
    internal bool IsOEMDistribution() => false;
    
    internal int GetOEM() => 0;
    
    internal bool IsRetailDistribution() => false;
    
    internal EllemexProductId GetProduct() => EllemexProductId.Prod_Invalid;
    
    internal EllemexProductGroupId GetProductGroup() => EllemexProductGroupId.ProductGroup_Invalid;
    
    internal bool IsPlugIn() => false;
    
    internal bool IsPirate() => false;
    
    internal bool IsValid() => false;
    
    internal bool IsExpired() => false;
    
    internal bool IsNotForResale() => false;
    
    internal bool IsTestVersion() => false;
    
    internal bool CanBeUsedByThisVersion() => false;
    
    internal bool IsGlobalScope() => false;
    
    internal LicenseExpirationType_Demo GetExpirationType() => LicenseExpirationType_Demo.DemoExpiration_Unknown;
    
    internal bool IsPlatformAllowed(PlatformId ePlatformId) => false;
    
    internal int GetMerit() => 0;
    
    internal long GetSerialStorageDate() => 0;
    
    internal InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, int* piValue, EnumLicenseLimitationState* peState, bool bConsume, bool bChangeValueIfExpired)
    {
      *piValue = 0;
      *peState = EnumLicenseLimitationState.LimitationInformation_No;
      return InternalGetLimitation_Error.INTERNALGETLIMITATION_ERROR_LIMITATIONUNKNOWN;
    }
    
    internal InternalGetLimitation_Error InternalGetApplicationState(EllemexApplicationId eApplicationId, EllemexApplicationVariant eApplicationVariant, EllemexApplicationVariant* peBestApplicationVariant, EnumLicenseLimitationState* peState, bool bConsume)
    {
      *peBestApplicationVariant = EllemexApplicationVariant.EllemexAppVariant_Invalid;
      *peState = EnumLicenseLimitationState.LimitationInformation_No;
      return InternalGetLimitation_Error.INTERNALGETLIMITATION_ERROR_LIMITATIONUNKNOWN;
    }
    
    internal bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant) => false;
    
    internal bool op_LessThan(IAbstractSerialNumber* pSerial) => false;
    
    internal int compare(IAbstractSerialNumber* pSerial) => 0;
    
    internal bool IsSerialIdentical(IAbstractSerialNumber* pSerial) => false;
    
    internal uint GetRunningNumber() => 0;
    
    internal char* GetProductName() => NativeHeap.NewString("");
    
    internal SerialVisibility_Flag GetVisibility() => SerialVisibility_Flag.Undef;
    
    internal char* GetInternalProductName() => NativeHeap.NewString("");
    
    internal bool IsCurrentPlatformAllowed() => false;
    
    internal bool GetExpirationTime(LicenseExpirationType_Demo* peType_Demo, long* ptExpiration, int* piExpirationDelayDays, LicenseExpirationType_Installer* peType_Installer, long* ptInstallerExpirationDate) => false;
    
    internal int GetActivatableLimitations(LicenseLimitationId** ppaeLims, int* piCount)
    {
      return IApplicationLicense.NoLimitations(ppaeLims, piCount);
    }
    
    internal char* GetFormattedSerialString(SerialFormat_Flag eFormatFlag, SerialDisplay_Flag* peSerialDisplayFlag)
    {
      *peSerialDisplayFlag = SerialDisplay_Flag.Invalid;
      return NativeHeap.NewString("");
    }
    
    internal bool HasRelativeExpiration() => false;
    
    internal InstallerCategory GetInstallerCategory() => InstallerCategory.InstallerCategory_Invalid;
    
    internal uint GetSerialMagic() => 0;
    
    internal bool IsAppStoreDistributon() => false;
    
  }
  
}
