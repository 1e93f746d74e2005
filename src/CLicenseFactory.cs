/*
 * Each method calls the matching native Create function and wraps the returned pointer in its
 * adapter class. It returns that adapter as the public interface, and the adapter keeps the
 * pointer. The adapter's finalizer calls Dispose(false), and its ReleaseAdaptee calls Release on
 * the pointer once and then clears it.
 */
namespace Ellemex.License {
  
  /// <summary>
  /// Hands out each licence object over a new native object of the engine; dispose what it gives.
  /// </summary>
  public static unsafe class CLicenseFactory {
    
    public static IApplicationLicense GetApplicationLicense(GetApplicationLicense_Flag eFlag)
    {
      return new CApplicationLicenseAdapter(EllemexLicense.IApplicationLicense.Create(eFlag));
    }
    
    public static ILicenseSetup GetLicenseSetup()
    {
      return new CLicenseSetup(EllemexLicense.ILicenseSetup.Create());
    }
    
    public static IEllemexApplication GetEllemexApplication()
    {
      return new CEllemexApplicationAdapter(NativeEllemexApplication.Create());
    }
    
    public static ICompanyData GetCompanyData()
    {
      return new CCompanyDataAdapter(NativeCompanyData.Create());
    }
    
    public static ISpecialOffer GetSpecialOffer()
    {
      return new CSpecialOfferAdapter(NativeSpecialOffer.Create());
    }
    
    public static IWebLink GetWebLink(WebLinkId eLinkId)
    {
      return new CWebLinkAdapter(NativeWebLink.Create(eLinkId));
    }
    
  }
  
}
