/*
 * CanShowOffer reports whether a given NSO_DLG_ID dialog can be shown, and ShowOffer shows it over
 * a window for a serial.
 */
using System;
using System.Runtime.InteropServices;

namespace Ellemex.License
{
    public interface ISpecialOffer : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool ShowOffer(NSO_DLG_ID eSoDlg, IntPtr ipMainWindow, string serial);

        [return: MarshalAs(UnmanagedType.U1)]
        bool CanShowOffer(NSO_DLG_ID eSoDlg);
    }
}
