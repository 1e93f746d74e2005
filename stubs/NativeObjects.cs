// Stand-in for the native licence engine, which is a Windows library of its maker and can't be
// had here. It holds no serial numbers and refuses every licence; its dialogs and pages are
// printed, one line each, to standard output. This file holds the application, company data,
// special offer and web link objects and the engine's shared state.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ellemex.License;

internal static unsafe class NativeHeap {
  
  internal static T* New<T>() where T : unmanaged
  {
    T* pObject = (T*)Marshal.AllocHGlobal(sizeof(T));
    *pObject = default;
    return pObject;
  }
  
  internal static void Delete<T>(ref T rObject) where T : unmanaged
  {
    Marshal.FreeHGlobal((IntPtr)Unsafe.AsPointer(ref rObject));
  }
  
  internal static char* NewString(string sText)
  {
    return (char*)Marshal.StringToHGlobalUni(sText);
  }
  
  internal static string ReadString(char* szText)
  {
    return szText == null ? null : new string(szText);
  }
  
}

internal unsafe struct NativeEllemexApplication {
  private static EllemexApplicationId? s_eApplication;
  private static string s_sLanguage = "";
  private static readonly Dictionary<AdvertisingType, (string sTitle, string sText)> s_mapAdvertising = new Dictionary<AdvertisingType, (string sTitle, string sText)>();
  
  public static NativeEllemexApplication* Create()
  {
    return NativeHeap.New<NativeEllemexApplication>();
  }
  
  public void Release()
  {
    NativeHeap.Delete(ref this);
  }
  
  /// <summary>
  /// The application that OnAppStart recorded, with variant Any; false before a start or after
  /// OnAppExit.
  /// </summary>
  internal static bool StartedApplicationId(EllemexApplicationId* peApplicationId, EllemexApplicationVariant* peVariant)
  {
    if (s_eApplication == null) {
      return false;
    }
    *peApplicationId = s_eApplication.Value;
    *peVariant = EllemexApplicationVariant.EllemexAppVariant_Any;
    return true;
  }
  
  internal static bool IsStartedApplication(EllemexApplicationId eApplicationId, EllemexApplicationVariant eVariant)
  {
    return s_eApplication == eApplicationId && eVariant == EllemexApplicationVariant.EllemexAppVariant_Any;
  }
  
  internal static string StartedApplicationName()
  {
    return s_eApplication == null ? "" : Enum.GetName(s_eApplication.Value) ?? "";
  }
  
  public OnAppStart_Status OnAppStart(EllemexApplicationId eApplicationId, EllemexApplicationFlags eDialogSuppressFlags, LicenseInitFlags eLicenseInitFlags, IntPtr ipMainWindow, char* szLangCode)
  {
    s_eApplication = eApplicationId;
    s_sLanguage = NativeHeap.ReadString(szLangCode);
    if ((eDialogSuppressFlags & EllemexApplicationFlags.Naf_DisableNoSerialDialog) == 0
      && (eLicenseInitFlags & LicenseInitFlags.Lif_NoErrorMessage) == 0) {
      Console.WriteLine("[no-serial dialog] " + StartedApplicationName() + " has no serial number (" + s_sLanguage + ")");
    }
    return OnAppStart_Status.False;
  }
  
  public bool OnShowMainWindow(IntPtr ipMainWindow) => true;
  
  public bool OnCloseMainWindow(IntPtr ipMainWindow) => true;
  
  public void OnAppExit()
  {
    s_eApplication = null;
  }
  
  public bool GetApplicationId(EllemexApplicationId* peApplicationId, EllemexApplicationVariant* peApplicationVariant)
  {
    return StartedApplicationId(peApplicationId, peApplicationVariant);
  }
  
  public char* GetApplicationName()
  {
    return NativeHeap.NewString(StartedApplicationName());
  }
  
  public bool SetAdvrCntrLanguage(char* szLangCode)
  {
    s_sLanguage = NativeHeap.ReadString(szLangCode);
    return true;
  }
  
  public bool ShowLanguageDialog(IntPtr ipMainWindow, char* szRequestedLangCode, char* szActiveLangCode, IEllemexAppliacationLangugeDialog_Reason eReason)
  {
    Console.WriteLine("[language dialog] requested " + NativeHeap.ReadString(szRequestedLangCode) + ", active " + NativeHeap.ReadString(szActiveLangCode) + ": " + eReason);
    return true;
  }
  
  public bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId* paeRequired, int iRequiredCount, LicenseLimitationId* paeOptional, int iOptionalCount, char* bsAdvertisingTitle, char* bsAdvertisingText, WebLinkId LinkId)
  {
    s_mapAdvertising[eAdvertisingType] = (NativeHeap.ReadString(bsAdvertisingTitle), NativeHeap.ReadString(bsAdvertisingText));
    return true;
  }
  
  public bool IsLimitationVisible(LicenseLimitationId eLimitationid) => false;
  
  public bool IsApplicationVisible(EllemexApplicationId eApplicationId) => false;
  
  /// <summary>
  /// No licence holds the limitation, so its advertising is always shown.
  /// </summary>
  public bool CheckAndDisplayLimitation(LicenseLimitationId eLimitationid, IntPtr ipMainWindow, char* bsAdvertisingTitle, char* bsAdvertisingText, WebLinkId LinkId)
  {
    DisplayAdvertising(AdvertisingType.AT_LimitationMissing, eLimitationid.ToString(), bsAdvertisingTitle, bsAdvertisingText, LinkId);
    return false;
  }
  
  public bool CheckAndDisplayApplication(EllemexApplicationId eAppId, IntPtr ipMainWindow, char* bsAdvertisingTitle, char* bsAdvertisingText, WebLinkId LinkId, bool* pbIsAllowed)
  {
    DisplayAdvertising(AdvertisingType.AT_AppNotStartable, eAppId.ToString(), bsAdvertisingTitle, bsAdvertisingText, LinkId);
    *pbIsAllowed = false;
    return true;
  }
  
  /// <summary>
  /// A null title or text is replaced by the one SetCustomAdvertisingText kept for that type.
  /// </summary>
  private static void DisplayAdvertising(AdvertisingType eAdvertisingType, string sMissing, char* bsAdvertisingTitle, char* bsAdvertisingText, WebLinkId LinkId)
  {
    s_mapAdvertising.TryGetValue(eAdvertisingType, out (string sTitle, string sText) kept);
    string sTitle = NativeHeap.ReadString(bsAdvertisingTitle) ?? kept.sTitle;
    string sText = NativeHeap.ReadString(bsAdvertisingText) ?? kept.sText;
    Console.WriteLine("[advertising " + eAdvertisingType + ", " + sMissing + " missing, " + s_sLanguage + "] " + sTitle + " | " + sText + " | " + NativeWebLink.LinkUrl(LinkId));
  }
  
}

internal unsafe struct NativeCompanyData {
  private const string sCopyright = "Copyright";
  private const string sCopyrightHolder = "(C) Ellemex. All rights reserved.";
  private const string sTrademarkDisclaimer = "All trademarks are the property of their respective owners.";
  private static readonly string[] s_asAddress = { "Ellemex", "1 Example Street", "12345 Example City" };
  
  public static NativeCompanyData* Create()
  {
    return NativeHeap.New<NativeCompanyData>();
  }
  
  public void Release()
  {
    NativeHeap.Delete(ref this);
  }
  
  public char* GetCompanyRelatedString(EllemexCompanyStringID eEllemexStrId)
  {
    string sText;
    switch (eEllemexStrId) {
      case EllemexCompanyStringID.NStrId_Copyright:
        sText = sCopyright + " " + sCopyrightHolder;
        break;
      case EllemexCompanyStringID.NStrId_CopyrightWithNewLine:
        sText = sCopyright + "\r\n" + sCopyrightHolder;
        break;
      case EllemexCompanyStringID.NStrId_CopyrightWithLineBreak:
        sText = sCopyright + "&#xA;" + sCopyrightHolder;
        break;
      case EllemexCompanyStringID.NStrId_TrademarkDisclaimer:
        sText = sTrademarkDisclaimer;
        break;
      case EllemexCompanyStringID.NStrId_AddressNew:
        sText = string.Join("\r\n", s_asAddress);
        break;
      case EllemexCompanyStringID.NStrId_AddressNewWithLineBreak:
        sText = string.Join("\n", s_asAddress);
        break;
      default:
        sText = "";
        break;
    }
    return NativeHeap.NewString(sText);
  }
  
}

/// <summary>
/// Offers are an ad service that is not rebuilt here: there is never an offer to show.
/// </summary>
internal unsafe struct NativeSpecialOffer {
  
  public static NativeSpecialOffer* Create()
  {
    return NativeHeap.New<NativeSpecialOffer>();
  }
  
  public void Release()
  {
    NativeHeap.Delete(ref this);
  }
  
  public bool CanShowOffer(NSO_DLG_ID eSoDlg) => false;
  
  public bool ShowOffer(NSO_DLG_ID eSoDlg, IntPtr ipMainWindow, char* szSerial) => false;
  
}

internal unsafe struct NativeWebLink {
  private WebLinkId m_eLinkId;
  private char* m_szParameters;
  
  public static NativeWebLink* Create(WebLinkId eLinkId)
  {
    NativeWebLink* pLink = NativeHeap.New<NativeWebLink>();
    pLink->m_eLinkId = eLinkId;
    return pLink;
  }
  
  public void Release()
  {
    Marshal.FreeHGlobal((IntPtr)m_szParameters);
    NativeHeap.Delete(ref this);
  }
  
  internal static string LinkUrl(WebLinkId eLinkId)
  {
    return "https://www.ellemex.com/link?id=" + (int)eLinkId;
  }
  
  private void AddParameter(string sName, string sValue)
  {
    string sParameters = NativeHeap.ReadString(m_szParameters) + "&" + sName + "=" + Uri.EscapeDataString(sValue);
    Marshal.FreeHGlobal((IntPtr)m_szParameters);
    m_szParameters = NativeHeap.NewString(sParameters);
  }
  
  public void AddURLParameter(char* szParamName, char* szParamValue)
  {
    AddParameter(NativeHeap.ReadString(szParamName), NativeHeap.ReadString(szParamValue));
  }
  
  public void AddAdditionalParameters(IWebLinkExtendedParameters_Flag eExtendedParametersFlag, char* szLimitations)
  {
    AddParameter("flags", ((uint)eExtendedParametersFlag).ToString());
    if (szLimitations != null) {
      AddParameter("limitations", NativeHeap.ReadString(szLimitations));
    }
  }
  
  private string Url()
  {
    return LinkUrl(m_eLinkId) + NativeHeap.ReadString(m_szParameters);
  }
  
  public char* GetURL()
  {
    return NativeHeap.NewString(Url());
  }
  
  public WebLinkId GetLinkId() => m_eLinkId;
  
  public void OpenPage()
  {
    Console.WriteLine("[open page] " + Url());
  }
  
}
