/*
 * Declares the user32 calls that register and unregister a system-wide hot key for a window,
 * together with the modifier flags they take. A registered key is known by its window handle and
 * id, and the same pair unregisters it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace YaoHaoSysMainV2.Utils
{
   public class PeldenexHotKey
    {
 
        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error return the failure code when the call
        /// returns false.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, Int32 id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, Int32 id);

        /// <summary>
        /// The values combine by bitwise OR, so Ctrl | Shift is 6, and they match the modifier bits
        /// that RegisterHotKey expects.
        /// </summary>
        [FlagsAttribute]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }


    }
}
