/*
 * Checks that a license setup from the factory refuses every serial these tests give it and so
 * reports none stored, and that product names come back as the enum member's name. Each test
 * disposes its setup through using.
 */
using Xunit;
using Error = Ellemex.License.ILicenseSetup.Error;
using StoreFlags = Ellemex.License.ILicenseSetup.StoreSerialNumberInputFlags;

namespace Ellemex.License.Tests
{
    public class LicenseSetupTests
    {
        private const string Serial = "1A2B-3C4D-5E6F-7G8H";

        [Fact]
        public void StoredSerialIsRefusedAndNeitherPresentNorListed()
        {
            using ILicenseSetup setup = CLicenseFactory.GetLicenseSetup();
            // Starting from Err_Other lets the next assertion show that the call wrote Err_OK into
            // the warning, even though storing failed.
            Error eWarnCode = Error.Err_Other;

            Assert.Equal(Error.Err_Invalid, setup.StoreSerialNumber(Serial, StoreFlags.StoreSerialFlag_AcceptPlugin, InstallerCategory.InstallerCategory_Plugin, ref eWarnCode));
            Assert.Equal(Error.Err_OK, eWarnCode);
            Assert.Equal(Error.Err_Invalid, setup.StoreSerialNumber(Serial, StoreFlags.StoreSerialFlag_Temporary));
            Assert.False(setup.IsSerialNumberPresent(Serial));
            // With nothing stored, index 0 yields null.
            Assert.Null(setup.GetAbstractSerialNumber(0));
            // Removal is expected to return 0, matching the refused stores above.
            Assert.Equal(0, setup.RemoveSerialNumber(EllemexProductId.Prod_Gracenote_plugin10, DistribId.Distrib_Retail));
        }

        [Fact]
        public void EmptySerialIsRefusedTheSameWay()
        {
            using ILicenseSetup setup = CLicenseFactory.GetLicenseSetup();

            // An empty serial gets Err_Invalid even when an application id is given.
            Assert.Equal(Error.Err_Invalid, setup.StoreSerialNumber("", 0, InstallerCategory.InstallerCategory_Invalid, EllemexApplicationId.EllemexApp_EllemexExpress));
            Assert.False(setup.IsSerialNumberPresent(""));
        }

        [Fact]
        public void AheadProductNameIsTheProductsNameAndEmptyForAnUnnamedNumber()
        {
            using ILicenseSetup setup = CLicenseFactory.GetLicenseSetup();

            Assert.Equal("Prod_EllemexX_Retail10", setup.GetAheadProductName(EllemexProductId.Prod_EllemexX_Retail10));
            // This cast value is expected to have an empty name.
            Assert.Equal("", setup.GetAheadProductName((EllemexProductId)31021));
        }
    }
}
