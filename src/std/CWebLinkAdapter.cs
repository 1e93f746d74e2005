/*
 * Wraps a pointer to a native web-link object and forwards each call to it. String arguments
 * become native wide strings held by a marshal_context, so they stay valid only for the native
 * call inside its using block. GetURL hands the returned native string to
 * Module1.TakeNativeString.
 */
using msclr.interop;

namespace Ellemex.License {
  
  public unsafe partial class CWebLinkAdapter {
    
    internal CWebLinkAdapter(NativeWebLink* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    ~CWebLinkAdapter()
    {
      Dispose(false);
    }
    
    private void ReleaseAdaptee()
    {
      // Clearing the pointer makes a later call skip Release, so the native object is released at
      // most once.
      if (m_pAdaptee != null) {
        m_pAdaptee->Release();
        m_pAdaptee = null;
      }
    }
    
    public virtual void AddAdditionalParameters(IWebLinkExtendedParameters_Flag eExtendedParametersFlag, string hsLimitations)
    {
      using (marshal_context context = new marshal_context()) {
        char* szLimitations;
        context._clean_up_list.AddLast(new WideStringContextNode(&szLimitations, hsLimitations));
        m_pAdaptee->AddAdditionalParameters(eExtendedParametersFlag, szLimitations);
      }
    }
    
    public virtual void AddURLParameter(string hsParamName, string hsParamValue)
    {
      using (marshal_context context = new marshal_context()) {
        char* szParamName;
        char* szParamValue;
        // Both nodes go into the same clean-up list, so both strings stay alive until the native
        // call has returned.
        context._clean_up_list.AddLast(new WideStringContextNode(&szParamName, hsParamName));
        context._clean_up_list.AddLast(new WideStringContextNode(&szParamValue, hsParamValue));
        m_pAdaptee->AddURLParameter(szParamName, szParamValue);
      }
    }
    
    public virtual string GetURL()
    {
      return Module1.TakeNativeString(m_pAdaptee->GetURL());
    }
    
    public virtual WebLinkId GetLinkId()
    {
      return m_pAdaptee->GetLinkId();
    }
    
    public virtual void OpenPage()
    {
      m_pAdaptee->OpenPage();
    }
    
  }
  
}
