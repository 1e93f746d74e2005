/*
 * Static helpers that move data out of native memory. TakeNativeString and TakeNativeArray copy an
 * engine buffer into managed memory and then free it with FreeHGlobal, so the pointer is dead
 * after either call.
 */
using System;
using System.Runtime.InteropServices;

internal static unsafe class Module1 {
  
  public static void __ExceptionPtrCopy(void* pDestination, void* pSource)
  {
    Marshal.WriteInt64((IntPtr)pDestination, Marshal.ReadInt64((IntPtr)pSource));
  }
  
  public static void __ExceptionPtrDestroy(void* pException)
  {
    Marshal.WriteInt64((IntPtr)pException, 0);
  }
  
  public static void SysFreeString(uint uiBstr)
  {
    Marshal.FreeBSTR((IntPtr)uiBstr);
  }
  
  /// <summary>
  /// Frees what Marshal.AllocHGlobal or Marshal.StringToHGlobalUni gave; a null pointer is
  /// nothing to free.
  /// </summary>
  public static void FreeNativeBuffer(void* pBuffer)
  {
    if (pBuffer != null) {
      Marshal.FreeHGlobal((IntPtr)pBuffer);
    }
  }
  
  internal static string TakeNativeString(char* szText)
  {
    // A null szText gives an empty string, and the free below is skipped.
    string sText = new string(szText);
    FreeNativeBuffer(szText);
    return sText;
  }
  
  internal static T[] TakeNativeArray<T>(T* pItems, int iCount) where T : unmanaged
  {
    // The copy happens before the free; a null pointer with count 0 yields an empty array.
    T[] aItems = new Span<T>(pItems, iCount).ToArray();
    FreeNativeBuffer(pItems);
    return aItems;
  }
  
}
