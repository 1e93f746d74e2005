/*
 * Wraps a pointer to a native special-offer object and passes each call to it. ShowOffer first
 * turns the serial into a native wide string, which the marshal context frees when the using block
 * ends, after the native call has returned.
 */
using System;
using System.Runtime.InteropServices;
using msclr.interop;

namespace Ellemex.License {
  
  public unsafe partial class CSpecialOfferAdapter {
    
    internal CSpecialOfferAdapter(NativeSpecialOffer* pAdaptee)
    {
      m_pAdaptee = pAdaptee;
    }
    
    ~CSpecialOfferAdapter()
    {
      Dispose(false);
    }
    
    private void ReleaseAdaptee()
    {
      // Clearing the pointer makes a later call skip Release, so the native object is released at
      // most once.
      if (m_pAdaptee != null) {
        m_pAdaptee->Release();
        m_pAdaptee = null;
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ShowOffer(NSO_DLG_ID eSoDlg, IntPtr ipMainWindow, string serial)
    {
      using (marshal_context context = new marshal_context()) {
        char* szSerial;
        context._clean_up_list.AddLast(new WideStringContextNode(&szSerial, serial));
        return m_pAdaptee->ShowOffer(eSoDlg, ipMainWindow, szSerial);
      }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanShowOffer(NSO_DLG_ID eSoDlg)
    {
      return m_pAdaptee->CanShowOffer(eSoDlg);
    }
    
  }
  
}
