/*
 * Distrib_Any is -1 and Distrib_Retail is 0; each later member is the previous value plus one, so
 * Distrib_Free is 14 and inserting a member shifts the rest.
 */
namespace Ellemex.License
{
    public enum DistribId
    {
        Distrib_Any = -1,
        Distrib_Retail = 0,
        Distrib_OEM,
        Distrib_RecOEM,
        Distrib_PCOEM,
        Distrib_EllemexAPIOEM,
        Distrib_ODM,
        Distrib_SiteLicenseRetail,
        Distrib_Demo,
        Distrib_Web,
        Distrib_NotForResale,
        Distrib_AppStore,
        Distrib_AppStoreTrial,
        Distrib_CEOEM,
        Distrib_VariousOEM,
        Distrib_Free
    }
}
