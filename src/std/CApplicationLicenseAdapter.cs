/*
 * Wraps a native licence object and forwards each call through the m_pAdaptee pointer. Culture
 * arguments go in as their Name, converted to wide strings inside a marshal_context. Strings and
 * arrays that come back are copied and freed through Module1, so the engine hands those buffers
 * over. ref arguments are pinned with fixed and passed as pointers the engine writes into. The
 * many GetLimitationState, GetApplicationState and GetBranding overloads fill omitted outputs with
 * local defaults, call the one full overload and discard the extras. Every method dereferences
 * m_pAdaptee, so none may run after ReleaseAdaptee has cleared it.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using msclr.interop;

namespace Ellemex.License {
  
  internal unsafe partial class CApplicationLicenseAdapter {
    
    /// <summary>
    /// Stores the pointer as given; ReleaseAdaptee later calls Release on it, so this adapter holds
    /// one reference.
    /// </summary>
    internal CApplicationLicenseAdapter(EllemexLicense.IApplicationLicense* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    /// <summary>
    /// Runs Dispose(false) when the garbage collector finalizes the adapter.
    /// </summary>
    ~CApplicationLicenseAdapter()
    {
      Dispose(false);
    }
    
    private void ReleaseAdaptee()
    {
      // The null check and the reset to null make a second call do nothing, so Release is never
      // called twice on the same native object.
      if (m_pAdaptee != null) {
        m_pAdaptee->Release();
        m_pAdaptee = null;
      }
    }
    
    public virtual EnumApplicationState GetState(CultureInfo hLangCode)
    {
      // szLangCode is filled through a node held by the context. The context lives until the using
      // block ends, which is after the native GetState has returned.
      using (marshal_context context = new marshal_context()) {
        char* szLangCode;
        // Only the culture's Name crosses over; for the culture built in Program.cs that is
        // "en-US".
        context._clean_up_list.AddLast(new WideStringContextNode(&szLangCode, hLangCode.Name));
        return m_pAdaptee->GetState(szLangCode);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsOem()
    {
      return m_pAdaptee->IsOem();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsNotForResale()
    {
      return m_pAdaptee->IsNotForResale();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsTestversion()
    {
      return m_pAdaptee->IsTestversion();
    }
    
    /// <summary>
    /// The engine gives the date as seconds since 1970 (UTC).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetExpirationDate(out DateTime ret)
    {
      // Starts at 0, so if the engine writes nothing, ret becomes the epoch itself.
      long tExpiration = 0;
      bool bResult = m_pAdaptee->GetExpirationDate(&tExpiration);
      // The conversion runs even when bResult is false. For example, 86400 gives one day after the
      // epoch, and a value outside DateTime's range makes AddSeconds throw before anything is
      // returned.
      ret = DateTime.UnixEpoch.AddSeconds(tExpiration);
      return bResult;
    }
    
    public virtual IAbstractSerialNumber GetAbstractSerialNumber(int iIndex)
    {
      // The raw native serial pointer goes straight to CAbstractSerialNumberAdapter.FromAdaptee,
      // which builds the managed result.
      return CAbstractSerialNumberAdapter.FromAdaptee(m_pAdaptee->GetAbstractSerialNumber(iIndex));
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsLanguageAllowed(CultureInfo hLangCode)
    {
      // Same conversion as in GetState: the culture Name becomes a wide string that lasts only for
      // this call.
      using (marshal_context context = new marshal_context()) {
        char* szLangCode;
        context._clean_up_list.AddLast(new WideStringContextNode(&szLangCode, hLangCode.Name));
        return m_pAdaptee->IsLanguageAllowed(szLangCode);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetDistributionId(int iIndex, ref DistribId reId, ref int riIdOem)
    {
      // Both ref targets are pinned so the engine can write through the pointers while the call
      // runs; the writes land directly in the caller's variables.
      fixed (DistribId* peId = &reId)
      fixed (int* piIdOem = &riIdOem) {
        return m_pAdaptee->GetDistributionId(iIndex, peId, piIdOem);
      }
    }
    
    public virtual EllemexProductId GetProductId()
    {
      return m_pAdaptee->GetProductId();
    }
    
    public virtual string GetProductName()
    {
      // The engine's string buffer passes to the caller, and TakeNativeString copies and then
      // frees it.
      return Module1.TakeNativeString(m_pAdaptee->GetProductName());
    }
    
    public virtual string GetApplicationName()
    {
      return Module1.TakeNativeString(m_pAdaptee->GetApplicationName());
    }
    
    public virtual EllemexProductGroupId GetProductGroupId()
    {
      return m_pAdaptee->GetProductGroupId();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationId(ref EllemexApplicationId reApplicationId, ref EllemexApplicationVariant reVariant)
    {
      fixed (EllemexApplicationId* peApplicationId = &reApplicationId)
      fixed (EllemexApplicationVariant* peVariant = &reVariant) {
        return m_pAdaptee->GetApplicationId(peApplicationId, peVariant);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationId(EllemexApplicationId eApplicationId, EllemexApplicationVariant eVariant)
    {
      return m_pAdaptee->IsApplicationId(eApplicationId, eVariant);
    }
    
    public virtual int GetLimitation(LicenseLimitationId eLimitationId, GetLimitation_Flag eFlag)
    {
      return m_pAdaptee->GetLimitation(eLimitationId, eFlag);
    }
    
    public virtual EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref Int64 reExpTime)
    {
      // The three short GetLimitationState overloads pass a zeroed local for each output the
      // caller did not ask for. That value is dropped after the full overload returns.
      int iDemoCount = 0;
      return GetLimitationState(eLimitationId, ref iDemoCount, ref reExpTime);
    }
    
    public virtual EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref int riDemoCount)
    {
      Int64 tExpTime = 0;
      return GetLimitationState(eLimitationId, ref riDemoCount, ref tExpTime);
    }
    
    public virtual EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId)
    {
      int iDemoCount = 0;
      Int64 tExpTime = 0;
      return GetLimitationState(eLimitationId, ref iDemoCount, ref tExpTime);
    }
    
    public virtual EnumLicenseLimitationState GetLimitationState(LicenseLimitationId eLimitationId, ref int riDemoCount, ref Int64 riExpTime)
    {
      // Pins both counters so the engine writes the demo count and expiry directly into the
      // caller's variables.
      fixed (int* piDemoCount = &riDemoCount)
      fixed (Int64* piExpTime = &riExpTime) {
        return m_pAdaptee->GetLimitationState(eLimitationId, piDemoCount, piExpTime);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationList(ref ApplicationListEntry[] rhaApplicationList, GetApplicationList_Flag eFlags)
    {
      // paEntries and iCount start at null and 0, so if the engine sets neither, TakeNativeArray
      // returns an empty array.
      ApplicationListEntry* paEntries = null;
      int iCount = 0;
      bool bResult = m_pAdaptee->GetApplicationList(&paEntries, &iCount, eFlags);
      // The array is built and the native buffer freed whatever bResult says. For example, iCount
      // 3 copies three ApplicationListEntry values.
      rhaApplicationList = Module1.TakeNativeArray(paEntries, iCount);
      return bResult;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount, ref Int64 reExpTime)
    {
      // Every short GetApplicationState overload defaults omitted arguments the same way: state
      // LimitationInformation_Undefined, bConsume false, demo count 0 and expiry 0. Each then
      // calls the six-argument overload and discards those locals afterwards.
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      return GetApplicationState(eId, eIdVariant, ref eState, bConsume, ref riDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref int riDemoCount, ref Int64 reExpTime)
    {
      return GetApplicationState(eId, eIdVariant, ref reState, false, ref riDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref int riDemoCount, ref Int64 reExpTime)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      return GetApplicationState(eId, eIdVariant, ref eState, false, ref riDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref Int64 reExpTime)
    {
      int iDemoCount = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, bConsume, ref iDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref Int64 reExpTime)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      int iDemoCount = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, bConsume, ref iDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref Int64 reExpTime)
    {
      int iDemoCount = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, false, ref iDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref Int64 reExpTime)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      int iDemoCount = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, false, ref iDemoCount, ref reExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount)
    {
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, bConsume, ref riDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, bConsume, ref riDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, ref int riDemoCount)
    {
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, false, ref riDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref int riDemoCount)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, false, ref riDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume)
    {
      int iDemoCount = 0;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, bConsume, ref iDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, [MarshalAs(UnmanagedType.U1)] bool bConsume)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      int iDemoCount = 0;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, bConsume, ref iDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState)
    {
      int iDemoCount = 0;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref reState, false, ref iDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      int iDemoCount = 0;
      Int64 tExpTime = 0;
      return GetApplicationState(eId, eIdVariant, ref eState, false, ref iDemoCount, ref tExpTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationState(EllemexApplicationId eId, EllemexApplicationVariant eIdVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, ref int riDemoCount, ref Int64 riExpTime)
    {
      // All three output slots are pinned for the single native call; bConsume is passed
      // unchanged.
      fixed (EnumLicenseLimitationState* peState = &reState)
      fixed (int* piDemoCount = &riDemoCount)
      fixed (Int64* piExpTime = &riExpTime) {
        return m_pAdaptee->GetApplicationState(eId, eIdVariant, peState, bConsume, piDemoCount, piExpTime);
      }
    }
    
    public virtual int GetSerialCount([MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr, [MarshalAs(UnmanagedType.U1)] bool bIgnorePluginSerials)
    {
      return m_pAdaptee->GetSerialCount(bRetGlobalSnr, bIgnorePluginSerials);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ActualiseLicense()
    {
      // Casting 0 means no reset flag bits are set.
      return ActualiseLicense((ActualiseLicense_Flag)0);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ActualiseLicense(ActualiseLicense_Flag dwResetFlags)
    {
      return m_pAdaptee->ActualiseLicense(dwResetFlags);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant, IsApplicationStartable_Flag eFlag)
    {
      return m_pAdaptee->IsApplicationStartable(eIdApp, eIdVariant, eFlag);
    }
    
    public virtual int GetLimitation_MultipleLimitations(LicenseLimitationId[] haeLimitationId, MultipleLimitationCombination_Flag eCombinationFlag, GetLimitation_Flag eFlag)
    {
      // fixed over a null or empty array yields a null pointer, and ?. turns a null array's length
      // into 0. Either case therefore reaches the engine as a null pointer with count 0.
      fixed (LicenseLimitationId* paeLimitationId = haeLimitationId) {
        return m_pAdaptee->GetLimitation_MultipleLimitations(paeLimitationId, haeLimitationId?.Length ?? 0, eCombinationFlag, eFlag);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SetActivationState(LicenseLimitationId[] haeLims, [MarshalAs(UnmanagedType.U1)] bool bActivationFlag)
    {
      // A null or empty haeLims is sent as a null pointer with count 0, exactly as in
      // GetLimitation_MultipleLimitations.
      fixed (LicenseLimitationId* paeLims = haeLims) {
        return m_pAdaptee->SetActivationState(paeLims, haeLims?.Length ?? 0, bActivationFlag);
      }
    }
    
    public virtual int GetActivatableLimitations(GetActivationLimitations_Flag eFlag, ref LicenseLimitationId[] rhaeLims)
    {
      LicenseLimitationId* paeLims = null;
      int iCount = 0;
      // The engine allocates the list. TakeNativeArray then copies iCount items and frees the
      // buffer, regardless of iResult.
      int iResult = m_pAdaptee->GetActivatableLimitations(eFlag, &paeLims, &iCount);
      rhaeLims = Module1.TakeNativeArray(paeLims, iCount);
      return iResult;
    }
    
    public virtual int GetUsedLimitations(ref LicenseLimitationId[] rhaeLimitations, [MarshalAs(UnmanagedType.U1)] bool bResetCounter)
    {
      LicenseLimitationId* paeLimitations = null;
      int iCount = 0;
      // bResetCounter goes to the engine unchanged; the list it returns is copied and freed the
      // same way.
      int iResult = m_pAdaptee->GetUsedLimitations(&paeLimitations, &iCount, bResetCounter);
      rhaeLimitations = Module1.TakeNativeArray(paeLimitations, iCount);
      return iResult;
    }
    
    public virtual IAbstractSerialNumber GetUsedSerial()
    {
      return CAbstractSerialNumberAdapter.FromAdaptee(m_pAdaptee->GetUsedSerial());
    }
    
    public virtual IAbstractSerialNumber GetUsedSerialForLimitation(LicenseLimitationId eLimId)
    {
      return CAbstractSerialNumberAdapter.FromAdaptee(m_pAdaptee->GetUsedSerialForLimitation(eLimId));
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetBranding(out string sBrandingName, out string sApplication)
    {
      // Calls the full overload and keeps only the branding name and the application string.
      return GetBranding(out EnumBrandingId eBrandId, out EnumSubBrandId eSubBrandId, out sBrandingName, out sApplication, out string sFullName, out EnumBrandColorId eColorIndex);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetBranding(out EnumBrandingId eBrandId, out EnumSubBrandId eSubBrandId)
    {
      // Calls the full overload and keeps only the two ids; the three strings are still copied and
      // freed.
      return GetBranding(out eBrandId, out eSubBrandId, out string sBrandingName, out string sApplication, out string sFullName, out EnumBrandColorId eColorIndex);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetBranding(out EnumBrandingId eBrandId, out EnumSubBrandId eSubBrandId, out string sBrandingName, out string sApplication, out string sFullName, out EnumBrandColorId eColorIndex)
    {
      // Outputs start at Undefined and the string pointers at null. A field the engine leaves
      // unset therefore comes back as Undefined or as an empty string.
      EnumBrandingId eBrand = EnumBrandingId.Branding_Undefined;
      EnumSubBrandId eSubBrand = EnumSubBrandId.SubBrand_Undefined;
      EnumBrandColorId eColor = EnumBrandColorId.BrandColor_Undefined;
      char* szBrandingName = null;
      char* szApplication = null;
      char* szFullName = null;
      bool bResult = m_pAdaptee->GetBranding(&eBrand, &eSubBrand, &szBrandingName, &szApplication, &szFullName, &eColor);
      eBrandId = eBrand;
      eSubBrandId = eSubBrand;
      eColorIndex = eColor;
      // Each string is copied and its native buffer freed; a null pointer gives "".
      sBrandingName = Module1.TakeNativeString(szBrandingName);
      sApplication = Module1.TakeNativeString(szApplication);
      sFullName = Module1.TakeNativeString(szFullName);
      return bResult;
    }
    
    public virtual string GetApplicationNameEx(GetApplicationNameEx_Flag nameFlag)
    {
      return Module1.TakeNativeString(m_pAdaptee->GetApplicationNameEx(nameFlag));
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsLimitationVisible(LicenseLimitationId limitationId)
    {
      return m_pAdaptee->IsLimitationVisible(limitationId);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationVisible(EllemexApplicationId applicationId)
    {
      return m_pAdaptee->IsApplicationVisible(applicationId);
    }
    
    public virtual EnumEllemex365State GetEllemex365State(IntPtr hwndParent, ref int remainingDays)
    {
      // remainingDays is pinned so the engine writes the day count directly into the caller's
      // variable.
      fixed (int* piRemainingDays = &remainingDays) {
        return m_pAdaptee->GetEllemex365State(hwndParent, piRemainingDays);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetUpdateState(out string sVersion, out string sReleaseNote, ref bool bForceUpdate)
    {
      char* szVersion = null;
      char* szReleaseNote = null;
      bool bResult;
      // Only bForceUpdate is pinned; the two strings are allocated by the engine and taken after
      // the pin ends.
      fixed (bool* pbForceUpdate = &bForceUpdate) {
        bResult = m_pAdaptee->GetUpdateState(&szVersion, &szReleaseNote, pbForceUpdate);
      }
      sVersion = Module1.TakeNativeString(szVersion);
      sReleaseNote = Module1.TakeNativeString(szReleaseNote);
      return bResult;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetUpdateStateSync(int appId, out string sVersion, out string sReleaseNote, ref bool bForceUpdate)
    {
      char* szVersion = null;
      char* szReleaseNote = null;
      bool bResult;
      fixed (bool* pbForceUpdate = &bForceUpdate) {
        // Same as GetUpdateState, but with an explicit application id passed as a plain int.
        bResult = m_pAdaptee->GetUpdateStateSync(appId, &szVersion, &szReleaseNote, pbForceUpdate);
      }
      sVersion = Module1.TakeNativeString(szVersion);
      sReleaseNote = Module1.TakeNativeString(szReleaseNote);
      return bResult;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetUpdateStateSync(out string sVersion, out string sReleaseNote, ref bool bForceUpdate)
    {
      // If GetApplicationId sets nothing, EllemexApp_Invalid is cast to int and passed as appId;
      // its bool result does not change the path.
      EllemexApplicationId eApplicationId = EllemexApplicationId.EllemexApp_Invalid;
      EllemexApplicationVariant eVariant = EllemexApplicationVariant.EllemexAppVariant_Any;
      GetApplicationId(ref eApplicationId, ref eVariant);
      return GetUpdateStateSync((int)eApplicationId, out sVersion, out sReleaseNote, ref bForceUpdate);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsSignin()
    {
      return m_pAdaptee->IsSignin();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ShowSigninDialog(IntPtr hwndParent)
    {
      return m_pAdaptee->ShowSigninDialog(hwndParent);
    }
    
  }
  
}
