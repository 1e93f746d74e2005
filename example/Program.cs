/*
 * Makes one pass through the licence API. It gets six wrappers from CLicenseFactory and starts the
 * application with the engine. It then prints the licence state, a limitation, the result of
 * storing a serial, company text, a web link and an offer check. Finally it signals application
 * exit.
 */
using System;
using System.Globalization;
using Ellemex.License;

CultureInfo language = new CultureInfo("en-US");

// The stacked using blocks dispose the six wrappers in reverse order, and they do so after
// OnAppExit has already run inside the block.
using (IEllemexApplication application = CLicenseFactory.GetEllemexApplication())
using (IApplicationLicense license = CLicenseFactory.GetApplicationLicense(GetApplicationLicense_Flag.SubModuleOrAppliationItself))
using (ILicenseSetup setup = CLicenseFactory.GetLicenseSetup())
using (ICompanyData company = CLicenseFactory.GetCompanyData())
using (ISpecialOffer offer = CLicenseFactory.GetSpecialOffer())
using (IWebLink link = CLicenseFactory.GetWebLink(WebLinkId.WebLink_Privacy))
{
    OnAppStart_Status eStatus = application.OnAppStart(EllemexApplicationId.EllemexApp_EllemexExpress, EllemexApplicationFlags.Naf_Default, LicenseInitFlags.Lif_Default, IntPtr.Zero, language);
    Console.WriteLine("Application start: " + eStatus + " for " + application.GetApplicationName());

    Console.WriteLine("Licence state: " + license.GetState(language));
    Console.WriteLine("Crossfading: " + license.GetLimitation(LicenseLimitationId.LicenseLim_Crossfading)
        + " (" + license.GetLimitationState(LicenseLimitationId.LicenseLim_Crossfading) + ")");

    ILicenseSetup.Error eWarnCode = ILicenseSetup.Error.Err_OK;
    // Flags 0 and an invalid installer category select the overload that reports a warning through
    // eWarnCode, which starts at Err_OK.
    ILicenseSetup.Error eError = setup.StoreSerialNumber("1A2B-3C4D-5E6F-7G8H", 0, InstallerCategory.InstallerCategory_Invalid, ref eWarnCode);
    Console.WriteLine("Storing a serial: " + eError + " (warning " + eWarnCode + ")");

    Console.WriteLine("Company: " + company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_Copyright));

    link.AddURLParameter("lang", language.Name);
    Console.WriteLine("Web link: " + link.GetURL());

    Console.WriteLine("Special offer can be shown: " + offer.CanShowOffer(NSO_DLG_ID.NSODLG_GENERIC_UPGRADE));

    application.OnAppExit();
}
