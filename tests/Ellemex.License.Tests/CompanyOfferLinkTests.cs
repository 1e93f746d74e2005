using System;
using Xunit;

namespace Ellemex.License.Tests
{
    /// <summary>
    /// Joining this collection makes xUnit run these tests one at a time with the other classes in
    /// it, which matters because OpenPage output is captured from the console.
    /// </summary>
    [Collection(StandardOutput.Collection)]
    public class CompanyOfferLinkTests
    {
        [Fact]
        public void CompanyStringsFollowTheirVariants()
        {
            using ICompanyData company = CLicenseFactory.GetCompanyData();
            string sCopyright = company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_Copyright);
            string sAddress = company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_AddressNew);

            Assert.StartsWith("Copyright ", sCopyright);
            string sHolder = sCopyright.Substring("Copyright ".Length);
            Assert.Equal("Copyright\r\n" + sHolder, company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_CopyrightWithNewLine));
            Assert.Equal("Copyright&#xA;" + sHolder, company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_CopyrightWithLineBreak));
            Assert.Contains("\r\n", sAddress);
            // The line-break address variant must equal the new-line variant with each "\r\n"
            // turned into "\n".
            Assert.Equal(sAddress.Replace("\r\n", "\n"), company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_AddressNewWithLineBreak));
            Assert.NotEqual("", company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_TrademarkDisclaimer));
            Assert.Equal("", company.GetCompanyRelatedString(EllemexCompanyStringID.NStrId_Invalid));
            // An id made from the integer 5 is expected to give an empty string too, as
            // NStrId_Invalid does.
            Assert.Equal("", company.GetCompanyRelatedString((EllemexCompanyStringID)5));
        }

        [Fact]
        public void NoSpecialOfferCanBeShown()
        {
            using ISpecialOffer offer = CLicenseFactory.GetSpecialOffer();

            Assert.False(offer.CanShowOffer(NSO_DLG_ID.NSODLG_GENERIC_UPGRADE));
            Assert.False(offer.ShowOffer(NSO_DLG_ID.NSODLG_GENERIC_UPGRADE, IntPtr.Zero, "1A2B-3C4D"));
        }

        [Fact]
        public void LinkUrlCarriesItsIdAndEscapedParameters()
        {
            using IWebLink link = CLicenseFactory.GetWebLink(WebLinkId.WebLink_Privacy);
            link.AddURLParameter("lang", "en");
            link.AddURLParameter("q", "a b&c");
            // Each parameter is appended as "&name=value" with the value escaped. "a b&c" becomes
            // "a%20b%26c", so a space or an ampersand cannot split the query.
            const string sUrl = "https://www.ellemex.com/link?id=111000066&lang=en&q=a%20b%26c";

            Assert.Equal(sUrl, link.GetURL());
            Assert.Equal(WebLinkId.WebLink_Privacy, link.GetLinkId());
            // OpenPage prints one line whose last space-separated word must be the same URL that
            // GetURL returns.
            Assert.Equal(sUrl, StandardOutput.Capture(link.OpenPage).Trim().Split(' ')[^1]);
        }

        [Fact]
        public void AdditionalParametersAddFlagsAndOnlyGivenLimitations()
        {
            using IWebLink link = CLicenseFactory.GetWebLink(WebLinkId.WebLink_EllemexComMain);
            link.AddAdditionalParameters(IWebLinkExtendedParameters_Flag.SendInstalledProducts | IWebLinkExtendedParameters_Flag.AllowHTTPPost, "6,7");
            link.AddAdditionalParameters(IWebLinkExtendedParameters_Flag.SendRunningnumbers, null);

            // Parameters accumulate in call order. The first call adds flags as an unsigned number
            // and the escaped limitations ("6,7" gives "6%2C7"). The second call adds only a
            // second flags entry, because its limitations are null.
            Assert.Equal("https://www.ellemex.com/link?id=111000003&flags=2147483649&limitations=6%2C7&flags=2", link.GetURL());
        }

        [Fact]
        public void DisposingTwiceDoesNoHarm()
        {
            // Each factory object is disposed twice in a row, and the test passes only if neither
            // call throws.
            IDisposable[] aObjects =
            {
                CLicenseFactory.GetApplicationLicense(GetApplicationLicense_Flag.SubModuleOrAppliationItself),
                CLicenseFactory.GetLicenseSetup(),
                CLicenseFactory.GetEllemexApplication(),
                CLicenseFactory.GetCompanyData(),
                CLicenseFactory.GetSpecialOffer(),
                CLicenseFactory.GetWebLink(WebLinkId.WebLink_Privacy),
            };
            foreach (IDisposable pObject in aObjects)
            {
                pObject.Dispose();
                pObject.Dispose();
            }
        }
    }
}
