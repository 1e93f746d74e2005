/*
 * Wraps a pointer to a native serial-number object and forwards every query to it through a
 * virtual method of the same name. FromAdaptee is the way in. The adapter then owns that pointer
 * until Dispose or the finalizer releases it exactly once. Reference arguments are pinned with
 * fixed and passed to the native side as pointers, so its results land in the caller's variables.
 * Shorter overloads supply default flags or throwaway locals and delegate to the fullest one.
 * Native strings and arrays pass through Module1 before they are returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ellemex.License {
  
  public unsafe class CAbstractSerialNumberAdapter : IAbstractSerialNumber {
    /// <summary>
    /// Null only after ReleaseAdaptee has run, or when built from a null pointer; each forwarding
    /// method dereferences it without a check, so the adapter must not be queried after Dispose.
    /// </summary>
    private EllemexLicense.IAbstractSerialNumber* m_pAdaptee;
    
    /// <summary>
    /// Stores the pointer without calling anything on it, yet Dispose and the finalizer later call
    /// Release on it, so the caller hands this adapter one reference to give up.
    /// </summary>
    internal CAbstractSerialNumberAdapter(EllemexLicense.IAbstractSerialNumber* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    /// <summary>
    /// A null pointer gives a null interface reference instead of an adapter, so callers test for
    /// null rather than catch a failure from a later dereference.
    /// </summary>
    internal static IAbstractSerialNumber FromAdaptee(EllemexLicense.IAbstractSerialNumber* pAdaptee)
    {
      return pAdaptee == null ? null : new CAbstractSerialNumberAdapter(pAdaptee);
    }
    
    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; it still
    /// releases the native object.
    /// </summary>
    ~CAbstractSerialNumberAdapter()
    {
      Dispose(false);
    }
    
    /// <summary>
    /// Clearing the field after Release is what makes a second Dispose, or the finalizer after a
    /// Dispose, do nothing: the null check stops a second Release.
    /// </summary>
    private void ReleaseAdaptee()
    {
      if (m_pAdaptee != null) {
        m_pAdaptee->Release();
        m_pAdaptee = null;
      }
    }
    
    /// <summary>
    /// The pointer stays owned by this adapter; callers such as op_LessThan, compare and
    /// IsSerialIdentical only pass it on to the native side and must not release it.
    /// </summary>
    public virtual EllemexLicense.IAbstractSerialNumber* GetAdaptee()
    {
      return m_pAdaptee;
    }
    
    public virtual SerialNumberGenerationId GetGeneration()
    {
      return m_pAdaptee->GetGeneration();
    }
    
    public virtual DistribId GetDistrib()
    {
      return m_pAdaptee->GetDistrib();
    }
    
    public virtual BrivaBex.COMMERCIAL_ZONE GetSerialRegion()
    {
      return m_pAdaptee->GetSerialRegion();
    }
    
    /// <summary>
    /// Each bool result or parameter carries MarshalAs(UnmanagedType.U1), which declares it as a
    /// one-byte value for interop.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsDemo()
    {
      return m_pAdaptee->IsDemo();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsOEMDistribution()
    {
      return m_pAdaptee->IsOEMDistribution();
    }
    
    public virtual int GetOEM()
    {
      return m_pAdaptee->GetOEM();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsRetailDistribution()
    {
      return m_pAdaptee->IsRetailDistribution();
    }
    
    public virtual EllemexProductId GetProduct()
    {
      return m_pAdaptee->GetProduct();
    }
    
    public virtual EllemexProductGroupId GetProductGroup()
    {
      return m_pAdaptee->GetProductGroup();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsPlugIn()
    {
      return m_pAdaptee->IsPlugIn();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsPirate()
    {
      return m_pAdaptee->IsPirate();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsValid()
    {
      return m_pAdaptee->IsValid();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsExpired()
    {
      return m_pAdaptee->IsExpired();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsNotForResale()
    {
      return m_pAdaptee->IsNotForResale();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsTestVersion()
    {
      return m_pAdaptee->IsTestVersion();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanBeUsedByThisVersion()
    {
      return m_pAdaptee->CanBeUsedByThisVersion();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsGlobalScope()
    {
      return m_pAdaptee->IsGlobalScope();
    }
    
    public virtual LicenseExpirationType_Demo GetExpirationType()
    {
      return m_pAdaptee->GetExpirationType();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsPlatformAllowed(PlatformId ePlatformId)
    {
      return m_pAdaptee->IsPlatformAllowed(ePlatformId);
    }
    
    public virtual int GetMerit()
    {
      return m_pAdaptee->GetMerit();
    }
    
    public virtual long GetSerialStorageDate()
    {
      return m_pAdaptee->GetSerialStorageDate();
    }
    
    /// <summary>
    /// Same as the five-argument overload with bChangeValueIfExpired false.
    /// </summary>
    public virtual InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume)
    {
      return InternalGetLimitation(eId, ref riValue, ref reState, bConsume, false);
    }
    
    /// <summary>
    /// Neither consumes the limitation nor changes an expired value: both flags go down as false.
    /// </summary>
    public virtual InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState)
    {
      return InternalGetLimitation(eId, ref riValue, ref reState, false, false);
    }
    
    /// <summary>
    /// The state starts as Undefined, and whatever the native call writes into it is dropped, so
    /// only riValue and the returned error code reach the caller.
    /// </summary>
    public virtual InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue)
    {
      EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_Undefined;
      return InternalGetLimitation(eId, ref riValue, ref eState, false, false);
    }
    
    public virtual InternalGetLimitation_Error InternalGetLimitation(LicenseLimitationId eId, ref int riValue, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume, [MarshalAs(UnmanagedType.U1)] bool bChangeValueIfExpired)
    {
      // Both ref targets are pinned for the length of the native call, which writes through the
      // pointers, so the caller's riValue and reState hold the results afterwards.
      fixed (int* piValue = &riValue)
      fixed (EnumLicenseLimitationState* peState = &reState) {
        return m_pAdaptee->InternalGetLimitation(eId, piValue, peState, bConsume, bChangeValueIfExpired);
      }
    }
    
    /// <summary>
    /// Passes bConsume as false, so asking for the state does not consume it.
    /// </summary>
    public virtual InternalGetLimitation_Error InternalGetApplicationState(EllemexApplicationId eApplicationId, EllemexApplicationVariant eApplicationVariant, ref EllemexApplicationVariant reBestApplicationVariant, ref EnumLicenseLimitationState reState)
    {
      return InternalGetApplicationState(eApplicationId, eApplicationVariant, ref reBestApplicationVariant, ref reState, false);
    }
    
    public virtual InternalGetLimitation_Error InternalGetApplicationState(EllemexApplicationId eApplicationId, EllemexApplicationVariant eApplicationVariant, ref EllemexApplicationVariant reBestApplicationVariant, ref EnumLicenseLimitationState reState, [MarshalAs(UnmanagedType.U1)] bool bConsume)
    {
      // Pinned like InternalGetLimitation, so the native side can write the best variant and the
      // state straight into the caller's variables.
      fixed (EllemexApplicationVariant* peBestApplicationVariant = &reBestApplicationVariant)
      fixed (EnumLicenseLimitationState* peState = &reState) {
        return m_pAdaptee->InternalGetApplicationState(eApplicationId, eApplicationVariant, peBestApplicationVariant, peState, bConsume);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationStartable(EllemexApplicationId eIdApp)
    {
      // EllemexAppVariant_Any is passed as the variant, so the application alone decides the
      // answer.
      return IsApplicationStartable(eIdApp, EllemexApplicationVariant.EllemexAppVariant_Any);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant)
    {
      return m_pAdaptee->IsApplicationStartable(eIdApp, eIdVariant);
    }
    
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool op_LessThan(IAbstractSerialNumber hSerial)
    {
      // hSerial must not be null: GetAdaptee is called on it before the native call, and the other
      // object's raw pointer is what gets compared.
      return m_pAdaptee->op_LessThan(hSerial.GetAdaptee());
    }
    
    public virtual int compare(IAbstractSerialNumber hSerial)
    {
      return m_pAdaptee->compare(hSerial.GetAdaptee());
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsSerialIdentical(IAbstractSerialNumber hSerial)
    {
      // Like op_LessThan, this needs a non-null hSerial and compares through its native pointer.
      return m_pAdaptee->IsSerialIdentical(hSerial.GetAdaptee());
    }
    
    public virtual uint GetRunningNumber()
    {
      return m_pAdaptee->GetRunningNumber();
    }
    
    public virtual string GetProductName()
    {
      // The native call's string result goes through Module1.TakeNativeString before a managed
      // string is returned.
      return Module1.TakeNativeString(m_pAdaptee->GetProductName());
    }
    
    public virtual SerialVisibility_Flag GetVisibility()
    {
      return m_pAdaptee->GetVisibility();
    }
    
    public virtual string GetInternalProductName()
    {
      return Module1.TakeNativeString(m_pAdaptee->GetInternalProductName());
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsCurrentPlatformAllowed()
    {
      return m_pAdaptee->IsCurrentPlatformAllowed();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetExpirationTime(ref LicenseExpirationType_Installer reType_Installer, ref Int64 rtInstallerExpirationDate)
    {
      // The demo-side outputs go into these locals and are thrown away; only the installer type
      // and date reach the caller.
      LicenseExpirationType_Demo eType_Demo = LicenseExpirationType_Demo.DemoExpiration_Unknown;
      Int64 tExpiration = 0;
      int iExpirationDelayDays = 0;
      return GetExpirationTime(ref eType_Demo, ref tExpiration, ref iExpirationDelayDays, ref reType_Installer, ref rtInstallerExpirationDate);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetExpirationTime(ref LicenseExpirationType_Demo reType_Demo, ref Int64 rtExpiration, ref int riExpirationDelayDays)
    {
      // The installer-side outputs are discarded here, mirroring the other short overload.
      LicenseExpirationType_Installer eType_Installer = LicenseExpirationType_Installer.InstallerExpiration_Unknown;
      Int64 tInstallerExpirationDate = 0;
      return GetExpirationTime(ref reType_Demo, ref rtExpiration, ref riExpirationDelayDays, ref eType_Installer, ref tInstallerExpirationDate);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetExpirationTime(ref LicenseExpirationType_Demo reType_Demo, ref Int64 rtExpiration, ref int riExpirationDelayDays, ref LicenseExpirationType_Installer reType_Installer, ref Int64 rtInstallerExpirationDate)
    {
      // All five ref arguments are pinned together so that one native call can fill them all; the
      // bool result comes straight from the native side.
      fixed (LicenseExpirationType_Demo* peType_Demo = &reType_Demo)
      fixed (Int64* ptExpiration = &rtExpiration)
      fixed (int* piExpirationDelayDays = &riExpirationDelayDays)
      fixed (LicenseExpirationType_Installer* peType_Installer = &reType_Installer)
      fixed (Int64* ptInstallerExpirationDate = &rtInstallerExpirationDate) {
        return m_pAdaptee->GetExpirationTime(peType_Demo, ptExpiration, piExpirationDelayDays, peType_Installer, ptInstallerExpirationDate);
      }
    }
    
    public virtual int GetActivatableLimitations(ref LicenseLimitationId[] rhaeLims)
    {
      // The native side reports a buffer pointer and a count through the addresses of these
      // locals. If it writes neither, the null pointer and count 0 are passed on unchanged.
      LicenseLimitationId* paeLims = null;
      int iCount = 0;
      int iResult = m_pAdaptee->GetActivatableLimitations(&paeLims, &iCount);
      // rhaeLims is replaced by whatever TakeNativeArray builds from the pointer and count.
      // iResult comes back on its own, so the caller reads both.
      rhaeLims = Module1.TakeNativeArray(paeLims, iCount);
      return iResult;
    }
    
    public virtual string GetFormattedSerialString(SerialFormat_Flag eFormatFlag)
    {
      // The display flag starts as Undef and is dropped after the call.
      SerialDisplay_Flag eSerialDisplayFlag = SerialDisplay_Flag.Undef;
      return GetFormattedSerialString(eFormatFlag, ref eSerialDisplayFlag);
    }
    
    public virtual string GetFormattedSerialString(SerialFormat_Flag eFormatFlag, ref SerialDisplay_Flag reSerialDisplayFlag)
    {
      fixed (SerialDisplay_Flag* peSerialDisplayFlag = &reSerialDisplayFlag) {
        return Module1.TakeNativeString(m_pAdaptee->GetFormattedSerialString(eFormatFlag, peSerialDisplayFlag));
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool HasRelativeExpiration()
    {
      return m_pAdaptee->HasRelativeExpiration();
    }
    
    public virtual InstallerCategory GetInstallerCategory()
    {
      return m_pAdaptee->GetInstallerCategory();
    }
    
    public virtual uint GetSerialMagic()
    {
      return m_pAdaptee->GetSerialMagic();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsAppStoreDistributon()
    {
      return m_pAdaptee->IsAppStoreDistributon();
    }
    
    /// <summary>
    /// bDisposing is ignored: explicit disposal and finalization take the same path and both
    /// release the native object.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      ReleaseAdaptee();
    }
    
    public void Dispose()
    {
      Dispose(true);
      // After the release, finalization is switched off, so the finalizer will not run for an
      // adapter that was disposed explicitly.
      System.GC.SuppressFinalize(this);
    }
    
  }
  
}
