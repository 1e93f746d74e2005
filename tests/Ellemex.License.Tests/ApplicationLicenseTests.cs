/*
 * Checks what an application licence reports when no serial is installed: no-serial state, zero
 * limitations, no serial objects and an application that can't start. It also checks that an
 * application started through one IEllemexApplication is seen by a separately created licence, and
 * forgotten after OnAppExit. Because the started application is shared state, each start is paired
 * with OnAppExit.
 */
using System;
using System.Globalization;
using Xunit;

namespace Ellemex.License.Tests
{
    /// <summary>
    /// xUnit runs the tests of one named collection one after another, so these tests and the other
    /// class in this collection don't race over the started application or captured console output.
    /// </summary>
    [Collection(StandardOutput.Collection)]
    public class ApplicationLicenseTests
    {
        private const EllemexApplicationId Express = EllemexApplicationId.EllemexApp_EllemexExpress;

        [Fact]
        public void StartedApplicationHasNoSerialAndNothingLicensed()
        {
            using IEllemexApplication application = CLicenseFactory.GetEllemexApplication();
            using IApplicationLicense license = CLicenseFactory.GetApplicationLicense(GetApplicationLicense_Flag.SubModuleOrAppliationItself);
            // Naf_DisableNoSerialDialog keeps this start from printing the no-serial dialog.
            application.OnAppStart(Express, EllemexApplicationFlags.Naf_DisableNoSerialDialog, LicenseInitFlags.Lif_Default, IntPtr.Zero, new CultureInfo("de-DE"));
            try
            {
                Assert.Equal(EnumApplicationState.ApplicationState_NoSerial, license.GetState(new CultureInfo("de-DE")));
                Assert.Equal(0, license.GetLimitation(LicenseLimitationId.LicenseLim_Crossfading));
                Assert.Equal(EnumLicenseLimitationState.LimitationInformation_No, license.GetLimitationState(LicenseLimitationId.LicenseLim_Crossfading));
                Assert.Equal(0, license.GetSerialCount());
                Assert.Null(license.GetUsedSerial());
                Assert.Null(license.GetAbstractSerialNumber(0));
                Assert.False(license.IsApplicationStartable(Express));

                // The out values start at values the call must overwrite, so the asserts below
                // prove GetApplicationId wrote both: Express and variant Any.
                EllemexApplicationId eId = EllemexApplicationId.EllemexApp_Dummy_Filter;
                EllemexApplicationVariant eVariant = EllemexApplicationVariant.EllemexAppVariant_Invalid;
                Assert.True(license.GetApplicationId(ref eId, ref eVariant));
                Assert.Equal(Express, eId);
                Assert.Equal(EllemexApplicationVariant.EllemexAppVariant_Any, eVariant);
                Assert.Equal("EllemexApp_EllemexExpress", license.GetApplicationName());
            }
            finally
            {
                // Runs even if an assert fails, so the started Express does not leak into other
                // tests, one of which expects no started application.
                application.OnAppExit();
            }
        }

        [Fact]
        public void ApplicationStateOverloadsReportNoLicence()
        {
            using IApplicationLicense license = CLicenseFactory.GetApplicationLicense(GetApplicationLicense_Flag.Plugin);
            // Each out value starts away from the expected result (OK, 5, 5), so the asserts show
            // that the calls reset them to No and 0.
            EnumLicenseLimitationState eState = EnumLicenseLimitationState.LimitationInformation_OK;
            int iDemoCount = 5;
            long tExpTime = 5;

            Assert.False(license.GetApplicationState(Express, EllemexApplicationVariant.EllemexAppVariant_Any, ref eState, ref iDemoCount));
            Assert.Equal(EnumLicenseLimitationState.LimitationInformation_No, eState);
            Assert.Equal(0, iDemoCount);
            Assert.False(license.GetApplicationState(Express, EllemexApplicationVariant.EllemexAppVariant_Any, true, ref tExpTime));
            Assert.Equal(0, tExpTime);
            Assert.False(license.GetApplicationState(Express, EllemexApplicationVariant.EllemexAppVariant_Any));
        }

        [Fact]
        public void NoApplicationIsReportedBeforeStartOrAfterExit()
        {
            using IEllemexApplication application = CLicenseFactory.GetEllemexApplication();
            using IApplicationLicense license = CLicenseFactory.GetApplicationLicense(GetApplicationLicense_Flag.Filter);
            EllemexApplicationId eId = EllemexApplicationId.EllemexApp_Dummy_Filter;
            EllemexApplicationVariant eVariant = EllemexApplicationVariant.EllemexAppVariant_Invalid;

            // Before any OnAppStart there is no application: the id call fails and the name is
            // empty.
            Assert.False(license.GetApplicationId(ref eId, ref eVariant));
            Assert.Equal("", license.GetApplicationName());
            Assert.False(license.IsApplicationId(Express, EllemexApplicationVariant.EllemexAppVariant_Any));

            application.OnAppStart(Express, EllemexApplicationFlags.Naf_DisableNoSerialDialog, LicenseInitFlags.Lif_Default, IntPtr.Zero, CultureInfo.InvariantCulture);
            Assert.True(license.IsApplicationId(Express, EllemexApplicationVariant.EllemexAppVariant_Any));
            // Only variant Any matches the started application; a named variant or another
            // application gives false.
            Assert.False(license.IsApplicationId(Express, EllemexApplicationVariant.EllemexAppVariant_Professional));
            Assert.False(license.IsApplicationId(EllemexApplicationId.EllemexApp_EllemexBackItUp, EllemexApplicationVariant.EllemexAppVariant_Any));

            application.OnAppExit();
            Assert.False(license.GetApplicationId(ref eId, ref eVariant));
            Assert.False(application.GetApplicationId(ref eId, ref eVariant));
            Assert.Equal("", license.GetApplicationNameEx(GetApplicationNameEx_Flag.AppendVariant));
            // A failing GetApplicationId leaves its out values as they were, so eId still holds
            // the value set above.
            Assert.Equal(EllemexApplicationId.EllemexApp_Dummy_Filter, eId);
        }
    }
}
