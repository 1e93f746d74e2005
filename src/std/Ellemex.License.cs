/*
 * Wraps native license objects and string buffers in managed types whose Dispose methods release
 * the native resources they hold. Each license adapter holds one native pointer in m_pAdaptee and
 * hands its release to ReleaseAdaptee. Its shorter overloads call the full overload with fixed
 * default arguments. In the msclr.interop types, a marshal_context keeps a list of nodes that each
 * own an unmanaged copy of a string, and disposing the context disposes those nodes. The std types
 * and _bstr_t pass native exception pointers and string handles to Module1 to copy or free them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace std {
  /// <summary>
  /// An 8-byte struct whose contents are only read or written by Module1.
  /// </summary>
  [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
  internal unsafe struct exception_ptr {
    /// <summary>
    /// Copies the native exception pointer from pSource into pDestination so both hold the same
    /// exception.
    /// </summary>
    public static unsafe void __ExceptionCopy(exception_ptr* pDestination, exception_ptr* pSource)
    {
      Module1.__ExceptionPtrCopy(pDestination, pSource);
    }
    /// <summary>
    /// Hands the exception pointer at pException to Module1.__ExceptionPtrDestroy, the counterpart
    /// of the copy made by __ExceptionCopy.
    /// </summary>
    public static unsafe void __ExceptionDtor(exception_ptr* pException)
    {
      Module1.__ExceptionPtrDestroy(pException);
    }
    
  }
}

/// <summary>
/// The struct's first 4 bytes are read as a uint string handle, where 0 means no string is held.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size=4)]
internal unsafe struct _bstr_t {
  public static unsafe void __ExceptionDtor(_bstr_t* pBstr)
  {
    uint handle = *(uint*)pBstr;
    // Zeroing the handle after freeing it makes a second call see 0 and do nothing.
    if (handle != 0u) {
      Module1.SysFreeString(handle);
      *(uint*)pBstr = 0;
    }
  }
  
}

namespace Ellemex.License {
  
  internal unsafe partial class CApplicationLicenseAdapter : IApplicationLicense {
    /// <summary>
    /// Native object this adapter forwards to; Dispose releases it through ReleaseAdaptee.
    /// </summary>
    private EllemexLicense.IApplicationLicense* m_pAdaptee;
    
    public virtual int GetLimitation(LicenseLimitationId eLimitationId)
    {
      // Defaults to the NoAdvertising flag, so the plain overload never asks for advertising.
      return GetLimitation(eLimitationId, GetLimitation_Flag.NoAdvertising);
    }
    
    public virtual int GetSerialCount([MarshalAs(UnmanagedType.U1)] bool bRetGlobalSnr)
    {
      // Chain: GetSerialCount() passes false here, and this passes false again, which ends in
      // GetSerialCount(false, false).
      return GetSerialCount(bRetGlobalSnr, false);
    }
    
    public virtual int GetSerialCount()
    {
      return GetSerialCount(false);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationStartable(EllemexApplicationId eIdApp, EllemexApplicationVariant eIdVariant)
    {
      // Chain: the one-argument overload supplies EllemexAppVariant_Any, and this adds
      // IsApplicationStartable_Flag.None.
      return IsApplicationStartable(eIdApp, eIdVariant, IsApplicationStartable_Flag.None);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicationStartable(EllemexApplicationId eIdApp)
    {
      return IsApplicationStartable(eIdApp, EllemexApplicationVariant.EllemexAppVariant_Any);
    }
    
    public virtual int GetLimitation_MultipleLimitations(LicenseLimitationId[] haeLimitationId, MultipleLimitationCombination_Flag eCombinationFlag)
    {
      // Applies the same NoAdvertising default as GetLimitation.
      return GetLimitation_MultipleLimitations(haeLimitationId, eCombinationFlag, GetLimitation_Flag.NoAdvertising);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SetActivationState(LicenseLimitationId[] haeLims)
    {
      // Passes true as the second argument.
      return SetActivationState(haeLims, true);
    }
    
    /// <summary>
    /// Passes false as the second argument; the array is passed by ref, so the callee can replace
    /// it.
    /// </summary>
    public virtual int GetUsedLimitations(ref LicenseLimitationId[] rhaeLimitations)
    {
      return GetUsedLimitations(ref rhaeLimitations, false);
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      // Both branches call ReleaseAdaptee, so the native object is released whether or not the
      // call comes from the public Dispose.
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      // Finalization is suppressed because the native object has already been released.
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  public unsafe partial class CCompanyDataAdapter : ICompanyData {
    /// <summary>
    /// Native object released by ReleaseAdaptee on either Dispose path.
    /// </summary>
    private NativeCompanyData* m_pAdaptee;
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  public unsafe partial class CLicenseSetup : ILicenseSetup {
    /// <summary>
    /// Native setup object released by ReleaseAdaptee on either Dispose path.
    /// </summary>
    private EllemexLicense.ILicenseSetup* m_pAdaptee;
    
    public virtual IAbstractSerialNumber GetAbstractSerialNumber(uint i)
    {
      // Defaults to InstallerCategory_Invalid and true, the same third argument that the
      // two-argument overload passes.
      return GetAbstractSerialNumber(i, InstallerCategory.InstallerCategory_Invalid, true);
    }
    
    public virtual IAbstractSerialNumber GetAbstractSerialNumber(uint i, InstallerCategory eInstallerCategory)
    {
      return GetAbstractSerialNumber(i, eInstallerCategory, true);
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  public unsafe partial class CEllemexApplicationAdapter : IEllemexApplication {
    /// <summary>
    /// Native application object released by ReleaseAdaptee on either Dispose path.
    /// </summary>
    private NativeEllemexApplication* m_pAdaptee;
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SetCustomAdvertisingText(AdvertisingType eAdvertisingType, LicenseLimitationId[] arrRequiredLimitation, LicenseLimitationId[] arrOptionalLimitationAr, string sAdvertisingTitle, string sAdvertisingText, WebLinkId LinkId, IWebLink_FlagChoiceMode mergeMode, IWebLinkExtendedParameters_Flag customFlags)
    {
      string text;
      
      // A null text becomes empty, so the two prefix comments are still sent.
      if (sAdvertisingText != null) {
        
        text = sAdvertisingText;
      }
      else {
        
        text = "";
      }
      
      string commentEnd = " -->";
      // Casting to uint writes each enum as its decimal number, not its name; e.g. mergeMode 2,
      // customFlags 5 and text "Hi" give "<!--acexlinkflagmode:2 --><!--acexlinkflags:5 -->Hi".
      string combined = "<!--acexlinkflagmode:" + (uint)mergeMode + commentEnd
        + "<!--acexlinkflags:" + (uint)customFlags + commentEnd
        + text;
      
      // The six-argument overload receives the combined string in place of the original text.
      return SetCustomAdvertisingText(eAdvertisingType, arrRequiredLimitation, arrOptionalLimitationAr, sAdvertisingTitle, combined, LinkId);
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  public unsafe partial class CSpecialOfferAdapter : ISpecialOffer {
    /// <summary>
    /// Native offer object released by ReleaseAdaptee on either Dispose path.
    /// </summary>
    private NativeSpecialOffer* m_pAdaptee;
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  public unsafe partial class CWebLinkAdapter : IWebLink {
    /// <summary>
    /// Native link object released by ReleaseAdaptee on either Dispose path.
    /// </summary>
    private NativeWebLink* m_pAdaptee;
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        ReleaseAdaptee();
      } 
      else {
        ReleaseAdaptee();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
}

namespace msclr.interop {
  
  /// <summary>
  /// Base of the string nodes; the static _Needs_Context starts as true.
  /// </summary>
  internal class context_node_base {
    public context_node_base()
    {
    }
    
    public static bool _Needs_Context = true;
  }
  
  internal class marshal_context : IDisposable {
    /// <summary>
    /// Holds the nodes created while marshalling; they live until the context is disposed.
    /// </summary>
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
    
    public marshal_context()
    {
    }
    
    private void CleanUp()
    {
      // Walks the list in insertion order and disposes each entry that implements IDisposable;
      // other entries are skipped.
      LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
      if (enumerator.MoveNext()) {
        do {
          IDisposable item = enumerator.Current as IDisposable;
          if (item != null) {
            item.Dispose();
          }
        }
        while (enumerator.MoveNext());
      }
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      // With bDisposing false nothing is freed, so the nodes are released only through the public
      // Dispose.
      if (bDisposing) {
        CleanUp();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  /// <summary>
  /// Owns the native buffer in _ptr, which both Dispose paths free through
  /// Module1.FreeNativeBuffer.
  /// </summary>
  internal unsafe class AnsiStringContextNode : context_node_base, IDisposable {
    private sbyte* _ptr;
    
    private void ReleasePointer()
    {
      Module1.FreeNativeBuffer(_ptr);
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        Module1.FreeNativeBuffer(_ptr);
      } 
      else {
        ReleasePointer();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  internal unsafe class WideStringContextNode : context_node_base, IDisposable {
    private IntPtr _ip;
    
    /// <summary>
    /// Allocates a UTF-16 copy of the string and writes its address into the caller's slot, so that
    /// pointer is valid only until this node is disposed.
    /// </summary>
    public WideStringContextNode(char** _to_object, string _from_object)
    {
      _ip = Marshal.StringToHGlobalUni(_from_object);
      *_to_object = (char*)_ip.ToPointer();
    }
    private void FreeHandle()
    {
      // A null source string makes StringToHGlobalUni return IntPtr.Zero, and in that case nothing
      // is freed.
      if (_ip != IntPtr.Zero) {
        
        Marshal.FreeHGlobal(_ip);
      }
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        FreeHandle();
      } 
      else {
        FreeHandle();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
  internal unsafe class BstrContextNode : context_node_base, IDisposable {
    private IntPtr _ip;
    
    /// <summary>
    /// Allocates a BSTR copy of the string and stores its address in the caller's slot.
    /// </summary>
    public BstrContextNode(char** _to_object, string from)
    {
      _ip = Marshal.StringToBSTR(from);
      *_to_object = (char*)_ip.ToPointer();
    }
    private void FreeHandle()
    {
      if (_ip != IntPtr.Zero) {
        
        // FreeBSTR matches the StringToBSTR allocation; these buffers are not released with
        // FreeHGlobal.
        Marshal.FreeBSTR(_ip);
      }
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
      if (bDisposing) {
        FreeHandle();
      } 
      else {
        FreeHandle();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
  }
  
}
