/*
 * Checks the application object. OnAppStart answers False and prints the no-serial dialog unless a
 * flag suppresses it. Stored advertising text fills in a missing title or text when a limitation
 * is checked. The application check runs but never allows the application. Console output is
 * captured through StandardOutput.Capture and searched for the expected text.
 */
using System;
using System.Globalization;
using Xunit;

namespace Ellemex.License.Tests
{
    [Collection(StandardOutput.Collection)]
    public class EllemexApplicationTests
    {
        private const EllemexApplicationId Express = EllemexApplicationId.EllemexApp_EllemexExpress;
        /// <summary>
        /// The advertising output is expected to carry this text ahead of the stored advertising
        /// text when that text was stored with the link flags used below.
        /// </summary>
        private const string Prefix = "<!--acexlinkflagmode:2 --><!--acexlinkflags:5 -->";

        /// <summary>
        /// Starts Express in en-US, asserts the False status and returns what the start wrote to
        /// standard output, which is empty when nothing was printed.
        /// </summary>
        private static string Start(IEllemexApplication application, EllemexApplicationFlags eFlags, LicenseInitFlags eInitFlags)
        {
            return StandardOutput.Capture(() =>
                Assert.Equal(OnAppStart_Status.False, application.OnAppStart(Express, eFlags, eInitFlags, IntPtr.Zero, new CultureInfo("en-US"))));
        }

        [Fact]
        public void OnAppStartFailsAndShowsTheNoSerialDialogUnlessSuppressed()
        {
            using IEllemexApplication application = CLicenseFactory.GetEllemexApplication();
            try
            {
                string sDialog = Start(application, EllemexApplicationFlags.Naf_Default, LicenseInitFlags.Lif_Default);
                Assert.Contains("no-serial dialog", sDialog);
                Assert.Contains("EllemexApp_EllemexExpress", sDialog);
                Assert.Equal("EllemexApp_EllemexExpress", application.GetApplicationName());

                // Either suppression silences the dialog: Naf_DisableNoSerialDialog here,
                // Lif_NoErrorMessage on the next line.
                Assert.Equal("", Start(application, EllemexApplicationFlags.Naf_DisableNoSerialDialog, LicenseInitFlags.Lif_Default));
                Assert.Equal("", Start(application, EllemexApplicationFlags.Naf_DisableTrialDialog, LicenseInitFlags.Lif_NoErrorMessage));
            }
            finally
            {
                application.OnAppExit();
            }
        }

        [Fact]
        public void CustomAdvertisingTextIsDisplayedWithItsLinkFlags()
        {
            using IEllemexApplication application = CLicenseFactory.GetEllemexApplication();
            LicenseLimitationId[] aeRequired = { LicenseLimitationId.LicenseLim_Crossfading };
            IWebLinkExtendedParameters_Flag eFlags = IWebLinkExtendedParameters_Flag.SendInstalledProducts | IWebLinkExtendedParameters_Flag.AddSerialPIToPIList;
            bool bShown = true;

            Assert.True(application.SetCustomAdvertisingText(AdvertisingType.AT_LimitationMissing, aeRequired, null, "Crossfading", "Buy the upgrade", WebLinkId.WebLink_Privacy, IWebLink_FlagChoiceMode.ParameterMode_Combine, eFlags));
            // Passing a null title and text makes the call use the pair stored above, and the
            // check reports false for the limitation.
            string sShown = StandardOutput.Capture(() => bShown = application.CheckAndDisplayLimitation(LicenseLimitationId.LicenseLim_Crossfading, IntPtr.Zero, null, null, WebLinkId.WebLink_Privacy));
            Assert.False(bShown);
            Assert.Contains("Crossfading | " + Prefix + "Buy the upgrade | https://www.ellemex.com/link?id=111000066", sShown);

            // A title and text given to the call win over the stored ones.
            string sGiven = StandardOutput.Capture(() => application.CheckAndDisplayLimitation(LicenseLimitationId.LicenseLim_Crossfading, IntPtr.Zero, "Own title", "Own text", WebLinkId.WebLink_Privacy));
            Assert.Contains("Own title | Own text | ", sGiven);

            // Storing again for the same advertising type replaces the earlier text; with a null
            // text, only the prefix is shown.
            application.SetCustomAdvertisingText(AdvertisingType.AT_LimitationMissing, aeRequired, aeRequired, "Crossfading", null, WebLinkId.WebLink_Privacy, IWebLink_FlagChoiceMode.ParameterMode_Combine, eFlags);
            string sPrefixAlone = StandardOutput.Capture(() => application.CheckAndDisplayLimitation(LicenseLimitationId.LicenseLim_Crossfading, IntPtr.Zero, null, null, WebLinkId.WebLink_Privacy));
            Assert.Contains("Crossfading | " + Prefix + " | ", sPrefixAlone);
        }

        [Fact]
        public void CheckAndDisplayApplicationRunsTheCheckButNeverAllows()
        {
            using IEllemexApplication application = CLicenseFactory.GetEllemexApplication();
            bool bIsAllowed = true;
            bool bChecked = false;
            bool bAllowed = true;

            string sShown = StandardOutput.Capture(() =>
            {
                // The ref overload returns true, meaning the check ran, and reports the permission
                // through bIsAllowed; the overload without it returns the permission itself.
                bChecked = application.CheckAndDisplayApplication(Express, IntPtr.Zero, "Title", "Text", WebLinkId.WebLink_Privacy, ref bIsAllowed);
                bAllowed = application.CheckAndDisplayApplication(Express, IntPtr.Zero, "Title", "Text", WebLinkId.WebLink_Privacy);
            });
            Assert.True(bChecked);
            Assert.False(bIsAllowed);
            Assert.False(bAllowed);
            Assert.Contains("AT_AppNotStartable", sShown);
        }
    }
}
