/*
 * Wraps a native licence-setup object that checks, stores and removes serial numbers. Serial
 * strings are passed as wide strings created inside a marshal_context for the length of the call.
 * Returned strings are copied and freed through Module1.
 */
using System;
using System.Runtime.InteropServices;
using msclr.interop;

namespace Ellemex.License {
  
  public unsafe partial class CLicenseSetup {
    
    internal CLicenseSetup(EllemexLicense.ILicenseSetup* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    ~CLicenseSetup()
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
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsSerialNumberPresent(string szSN)
    {
      using (marshal_context context = new marshal_context()) {
        char* szNativeSN;
        context._clean_up_list.AddLast(new WideStringContextNode(&szNativeSN, szSN));
        return m_pAdaptee->IsSerialNumberPresent(szNativeSN);
      }
    }
    
    /// <summary>
    /// This overload always sends EllemexApp_Any as the application, and the engine writes any
    /// warning through the pinned eWarnCode.
    /// </summary>
    public virtual ILicenseSetup.Error StoreSerialNumber(string rSerialNumber, ILicenseSetup.StoreSerialNumberInputFlags iStoreSerialFlags, InstallerCategory eInstallerCategory, ref ILicenseSetup.Error eWarnCode)
    {
      using (marshal_context context = new marshal_context()) {
        char* szSerialNumber;
        context._clean_up_list.AddLast(new WideStringContextNode(&szSerialNumber, rSerialNumber));
        fixed (ILicenseSetup.Error* peWarnCode = &eWarnCode) {
          return m_pAdaptee->StoreSerialNumber(szSerialNumber, iStoreSerialFlags, eInstallerCategory, EllemexApplicationId.EllemexApp_Any, peWarnCode);
        }
      }
    }
    
    public virtual ILicenseSetup.Error StoreSerialNumber(string rSerialNumber, ILicenseSetup.StoreSerialNumberInputFlags iStoreSerialFlags)
    {
      // Fills in an invalid installer category and any application; the warning is then dropped by
      // the overload it calls.
      return StoreSerialNumber(rSerialNumber, iStoreSerialFlags, InstallerCategory.InstallerCategory_Invalid, EllemexApplicationId.EllemexApp_Any);
    }
    
    public virtual ILicenseSetup.Error StoreSerialNumber(string rSerialNumber, ILicenseSetup.StoreSerialNumberInputFlags iStoreSerialFlags, InstallerCategory eInstallerCategory, EllemexApplicationId eApplicationId)
    {
      // A local warning slot that the engine writes and this method discards; only the returned
      // Error reaches the caller.
      ILicenseSetup.Error eWarnCode = ILicenseSetup.Error.Err_OK;
      using (marshal_context context = new marshal_context()) {
        char* szSerialNumber;
        context._clean_up_list.AddLast(new WideStringContextNode(&szSerialNumber, rSerialNumber));
        return m_pAdaptee->StoreSerialNumber(szSerialNumber, iStoreSerialFlags, eInstallerCategory, eApplicationId, &eWarnCode);
      }
    }
    
    public virtual IAbstractSerialNumber GetAbstractSerialNumber(uint i, InstallerCategory eInstallerCategory, [MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr)
    {
      return CAbstractSerialNumberAdapter.FromAdaptee(m_pAdaptee->GetAbstractSerialNumber(i, eInstallerCategory, bRetGlobalSnr));
    }
    
    public virtual int RemoveSerialNumber(IAbstractSerialNumber pSerial)
    {
      // Passes the native object behind the wrapper; a null pSerial throws NullReferenceException
      // here.
      return m_pAdaptee->RemoveSerialNumber(pSerial.GetAdaptee());
    }
    
    public virtual int RemoveSerialNumber(EllemexProductId ProductId, DistribId DistributionId)
    {
      return m_pAdaptee->RemoveSerialNumber(ProductId, DistributionId);
    }
    
    public virtual string GetAheadProductName(EllemexProductId pid)
    {
      // The returned native string is copied and then freed.
      return Module1.TakeNativeString(m_pAdaptee->GetAheadProductName(pid));
    }
    
  }
  
}
