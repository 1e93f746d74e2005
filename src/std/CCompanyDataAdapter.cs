/*
 * Wraps a native company-data object. GetCompanyRelatedString forwards the id, then copies and
 * frees the returned native string through Module1. ReleaseAdaptee releases the object once.
 */
namespace Ellemex.License {
  
  public unsafe partial class CCompanyDataAdapter {
    
    internal CCompanyDataAdapter(NativeCompanyData* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    ~CCompanyDataAdapter()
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
    
    public virtual string GetCompanyRelatedString(EllemexCompanyStringID eEllemexStrId)
    {
      return Module1.TakeNativeString(m_pAdaptee->GetCompanyRelatedString(eEllemexStrId));
    }
    
  }
  
}
