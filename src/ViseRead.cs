/*
 * Declares P/Invoke bindings to the native exports ViseFind and ViseRead in two classes that
 * differ only in the DLL they load, so callers pick the class for the library they ship. Strings
 * go across as UTF-16 with the cdecl convention.
 */
using System;
using System.Runtime.InteropServices;

namespace norlebex.vise
{
    public static class ViseRead32
    {
        [DllImport("norlebex.vise.dll", EntryPoint = "ViseFind",
          CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 pi_vf(
            String svp,
            String sp);
        /// <summary>
        /// The caller allocates pb, and because it is marshaled both ways, bytes written by the
        /// native side show up in it after the call.
        /// </summary>
        [DllImport("norlebex.vise.dll", EntryPoint = "ViseRead",
          CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pi_vr(
            String svp,
            String sp,
            [In, Out] Byte[] pb
            );
    }

    /// <summary>
    /// Mirrors ViseRead32 against the x64 DLL, so both signature sets must stay in step.
    /// </summary>
    public static class ViseRead64
    {
        [DllImport("norlebex.vise_x64.dll", EntryPoint = "ViseFind",
          CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 pi_vf(
            String svp,
            String sp);
        [DllImport("norlebex.vise_x64.dll", EntryPoint = "ViseRead",
          CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pi_vr(
            String svp,
            String sp,
            [In, Out] Byte[] pb
            );
    }
}
