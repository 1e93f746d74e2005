/*
 * Explicitly numbered advertising cases from -1 to 42, with gaps such as 6, 7 and 11; declaration
 * order differs from numeric order.
 */
namespace Ellemex.License
{
    public enum AdvertisingType
    {
        AT_Invalid = -1,
        AT_Any = 0,
        AT_NotAvailable = 1,
        AT_Demo = 2,
        AT_DemoExpired = 3,
        AT_AppNotStartable = 4,
        AT_LimitationMissing = 8,
        AT_DemoPlusDownload = 5,
        AT_ApplicationMissing = 9,
        AT_UpdateRequired = 10,
        AT_SomeFeaturesMissing = 12,
        AT_SiteLicenseLimDisabled = 20,
        AT_SiteLicenseNotAvailable = 21,
        AT_LimitedPerCount = 30,
        AT_LimitedPerCountExpired = 31,
        AT_RetailActivation = 40,
        AT_RetailActivationExpired = 41,
        /// <summary>
        /// One above the highest real value, 41.
        /// </summary>
        AT_MaxVal = 42
    }
}
