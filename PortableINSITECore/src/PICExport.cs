/*
 * Declares entry points of a native library through platform invoke so managed code can get an
 * instance handle, pass it string requests and release it, using cdecl calls and ANSI string
 * conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Runtime.ExceptionServices;

namespace PortableINSITECore
{
    internal static class PICExport
    {
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern PICHandle GetInstance();
        /// <summary>
        /// Taking the handle as SafeHandle lets the marshaler add a reference for the duration of
        /// the call, so the handle cannot be released mid-call.
        /// </summary>
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void Initialize(SafeHandle ptr, string request);
        /// <summary>
        /// Returns a raw pointer rather than a string, so the marshaler neither converts nor frees
        /// the native result.
        /// </summary>
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr Execute(SafeHandle ptr, string request);
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr Monitor(SafeHandle ptr, string request);
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ReleaseInstance();
        /// <summary>
        /// Accepts a bare pointer, matching the type that Execute and Monitor return.
        /// </summary>
        [DllImport("libPortableINSITECoreR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void FreeMemory(IntPtr ptr);
    }
}
