/*
 * Wraps a native application object and forwards lifecycle calls, language settings and
 * advertising or limitation checks to it. Culture arguments travel as their Name in wide strings,
 * and titles and texts travel as BSTRs. Each of these is created inside a marshal_context that
 * outlives the native call. Limitation arrays are pinned and sent together with their length.
 * Program.cs calls OnAppStart before its other calls and OnAppExit last, before disposal.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using msclr.interop;

namespace Ellemex.License {
  
  public unsafe partial class CEllemexApplicationAdapter {
    
    internal CEllemexApplicationAdapter(NativeEllemexApplication* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    ~CEllemexApplicationAdapter()
    {
      Dispose(false);
    }
    
    private void ReleaseAdaptee()
    {
      if (m_pAdaptee != null) {
        m_pAdaptee->Release();
        m_pAdaptee = null;
      }
    }
    
    public virtual OnAppStart_Status OnAppStart(EllemexApplicationId eApplicationId, EllemexApplicationFlags eDialogSuppressFlags, LicenseInitFlags eLicenseInitFlags, IntPtr ipMainWindow, CultureInfo hsLangCode)
    {
      using (marshal_context context = new marshal_context()) {
        char* szLangCode;
        // hsLangCode.Name, such as "en-US", becomes a native wide string that stays valid until
        // the using block ends.
        context._clean_up_list.AddLast(new WideStringContextNode(&szLangCode, hsLangCode.Name));
        return m_pAdaptee->OnAppStart(eApplicationId, eDialogSuppressFlags, eLicenseInitFlags, ipMainWindow, szLangCode);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool OnShowMainWindow(IntPtr ipMainWindow)
    {
      return m_pAdaptee->OnShowMainWindow(ipMainWindow);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool OnCloseMainWindow(IntPtr ipMainWindow)
    {
      return m_pAdaptee->OnCloseMainWindow(ipMainWindow);
    }
    
    public virtual void OnAppExit()
    {
      // Only forwards the call. The native object stays held until ReleaseAdaptee, so OnAppExit
      // alone does not release it.
      m_pAdaptee->OnAppExit();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetApplicationId(ref EllemexApplicationId reApplicationId, ref EllemexApplicationVariant reApplicationVariant)
    {
      fixed (EllemexApplicationId* peApplicationId = &reApplicationId)
      fixed (EllemexApplicationVariant* peApplicationVariant = &reApplicationVariant) {
        return m_pAdaptee->GetApplicationId(peApplicationId, peApplicationVariant);
      }
    }
    
    public virtual string GetApplicationName()
    {
      // The returned name buffer is copied and freed by TakeNativeString; a null pointer gives "".
      return Module1.TakeNativeString(m_pAdaptee->GetApplicationName());
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SetAdvrCntrLanguage(CultureInfo hsLangCode)
    {
      using (marshal_context context = new marshal_context()) {
        char* szLangCode;
        context._clean_up_list.AddLast(new WideStringContextNode(&szLangCode, hsLangCode.Name));
        return m_pAdaptee->SetAdvrCntrLanguage(szLangCode);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ShowLanguageDialog(IntPtr ipMainWindow, CultureInfo hsRequestedLangCode, CultureInfo hsActiveLangCode, IEllemexAppliacationLangugeDialog_Reason eReason)
    {
      using (marshal_context context = new marshal_context()) {
        char* szRequestedLangCode;
        char* szActiveLangCode;
        // Both culture nodes belong to the one context, which ends only after ShowLanguageDialog
        // returns.
        context._clean_up_list.AddLast(new WideStringContextNode(&szRequestedLangCode, hsRequestedLangCode.Name));
        context._clean_up_list.AddLast(new WideStringContextNode(&szActiveLangCode, hsActiveLangCode.Name));
        return m_pAdaptee->ShowLanguageDialog(ipMainWindow, szRequestedLangCode, szActiveLangCode, eReason);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId)
    {
      using (marshal_context context = new marshal_context()) {
        char* bsNativeTitle;
        char* bsNativeText;
        // Title and text are converted to BSTRs, not plain wide strings, for this native method
        // and for the two CheckAndDisplay methods below.
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeTitle, bsAdvertisingTitle));
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeText, bsAdvertisingText));
        // A null array pins to a null pointer, and its count becomes 0. Either limitation list can
        // therefore reach the engine as a null pointer with count 0.
        fixed (LicenseLimitationId* paeRequired = arrRequiredLimitation)
        fixed (LicenseLimitationId* paeOptional = arrOptionalLimitationAr) {
          return m_pAdaptee->SetCustomAdvertisingText(eAdvertisingType, paeRequired, arrRequiredLimitation?.Length ?? 0, paeOptional, arrOptionalLimitationAr?.Length ?? 0, bsNativeTitle, bsNativeText, LinkId);
        }
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsLimitationVisible(LicenseLimitationId eLimitationid)
    {
      return m_pAdaptee->IsLimitationVisible(eLimitationid);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationVisible(EllemexApplicationId eApplicationId)
    {
      return m_pAdaptee->IsApplicationVisible(eApplicationId);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CheckAndDisplayLimitation(LicenseLimitationId eLimitationid, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId)
    {
      using (marshal_context context = new marshal_context()) {
        char* bsNativeTitle;
        char* bsNativeText;
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeTitle, bsAdvertisingTitle));
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeText, bsAdvertisingText));
        return m_pAdaptee->CheckAndDisplayLimitation(eLimitationid, ipMainWindow, bsNativeTitle, bsNativeText, LinkId);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CheckAndDisplayApplication(EllemexApplicationId eAppId, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId, ref bool bIsAllowed)
    {
      using (marshal_context context = new marshal_context()) {
        char* bsNativeTitle;
        char* bsNativeText;
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeTitle, bsAdvertisingTitle));
        context._clean_up_list.AddLast(new BstrContextNode(&bsNativeText, bsAdvertisingText));
        // bIsAllowed is pinned so the engine can write the permission separately from the returned
        // bool.
        fixed (bool* pbIsAllowed = &bIsAllowed) {
          return m_pAdaptee->CheckAndDisplayApplication(eAppId, ipMainWindow, bsNativeTitle, bsNativeText, LinkId, pbIsAllowed);
        }
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CheckAndDisplayApplication(EllemexApplicationId eAppId, IntPtr ipMainWindow, string bsAdvertisingTitle, string bsAdvertisingText, WebLinkId LinkId)
    {
      // Returns the bIsAllowed output and drops the native return value of the full overload.
      bool bIsAllowed = false;
      CheckAndDisplayApplication(eAppId, ipMainWindow, bsAdvertisingTitle, bsAdvertisingText, LinkId, ref bIsAllowed);
      return bIsAllowed;
    }
    
  }
  
}
