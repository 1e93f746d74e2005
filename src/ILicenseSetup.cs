/*
 * Declares calls that store, look up and remove serial numbers and that name products, with nested
 * result codes and store flags. StoreSerialNumber returns an Error, and its first overload also
 * reports a separate warning code through a ref Error that the caller must initialise. Serials are
 * read by unsigned index and removed either by serial object or by product and distribution id.
 */
using System;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    public interface ILicenseSetup : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSerialNumberPresent(string szSN);

        Error StoreSerialNumber(string rSerialNumber, StoreSerialNumberInputFlags iStoreSerialFlags, InstallerCategory eInstallerCategory, ref Error eWarnCode);

        Error StoreSerialNumber(string rSerialNumber, StoreSerialNumberInputFlags iStoreSerialFlags);

        Error StoreSerialNumber(string rSerialNumber, StoreSerialNumberInputFlags iStoreSerialFlags, InstallerCategory eInstallerCategory, EllemexApplicationId eApplicationId);

        IAbstractSerialNumber GetAbstractSerialNumber(uint i);

        IAbstractSerialNumber GetAbstractSerialNumber(uint i, InstallerCategory eInstallerCategory);

        IAbstractSerialNumber GetAbstractSerialNumber(uint i, InstallerCategory eInstallerCategory, [MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr);

        int RemoveSerialNumber(IAbstractSerialNumber pSerial);

        int RemoveSerialNumber(EllemexProductId ProductId, DistribId DistributionId);

        string GetAheadProductName(EllemexProductId pid);

        /// <summary>
        /// The codes skip values such as 8, 11 and 13 to 15. Warn_ codes 50 to 52 are followed by
        /// Err_ProdProdDepsNotSatisfied at 53, so a test such as code &gt;= 50 also catches an
        /// error.
        /// </summary>
        public enum Error
        {
            Err_OK = 0,
            Err_AlreadyPresent = 1,
            Err_Invalid = 2,
            Err_Expired = 3,
            Err_UpdateNeeded = 4,
            Err_NotForThisProgram = 5,
            Err_WritingFailed = 6,
            Err_InstallExpired = 7,
            Err_Pirate = 9,
            Err_OldEllemex = 10,
            Err_Plugin = 12,
            Err_Platformnotallowed = 16,
            Err_Languagenotallowed = 17,
            Err_WrongActivationSn = 18,
            Err_ProdAppDepsNotSatisfied = 19,
            Err_ProdLimDepsNotSatisfied = 20,
            Warn_ProdInstallRecommended = 50,
            Warn_AppInstallRecommended = 51,
            Warn_AppUpdateRecommended = 52,
            Err_ProdProdDepsNotSatisfied = 53,
            Err_Other = 99,
        }

        /// <summary>
        /// The members are single bits 2, 4 and 8, with no member for 0 or 1, so Simulate|Temporary
        /// gives 0x0A. Without a Flags attribute, ToString on such a combination prints the number.
        /// </summary>
        public enum StoreSerialNumberInputFlags
        {
            StoreSerialFlag_Simulate = 0x00000002,
            StoreSerialFlag_AcceptPlugin = 0x00000004,
            StoreSerialFlag_Temporary = 0x00000008
        }
    }
}
