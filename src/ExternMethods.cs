/*
 * Turns on the underlining of keyboard-shortcut letters in a window. It does this by sending the
 * Win32 WM_UPDATEUISTATE message through User32 SendMessage, and only when the
 * ZobrazeníKlávesovéZkratky setting is true.
 */
using System.Runtime.InteropServices;

namespace NorreDex
{
    /// <summary>
    /// Knihovna pro pomocné externí metody
    /// </summary>
    public static class ExternMethods
    {
        [DllImport("User32", SetLastError = true, EntryPoint = "SendMessage")]
        private static extern System.IntPtr SendMessage(System.IntPtr hWnd, uint Msg, System.UIntPtr wParam, System.IntPtr lParam);

        private const uint WM_UPDATEUISTATE = 0x128;
        private const uint WM_QUERYUISTATE = 0x129;
        private const uint UIS_CLEAR = 2;
        private const uint UISF_HIDEACCEL = 0x2;

        public static void ZobrazPodtrženíAlt(System.IntPtr handle)
        {
            if ((bool)ProgramSettings.GetProperty(ProgramSettings.ZobrazeníKlávesovéZkratky) == true)
            {
                // UIS_CLEAR s UISF_HIDEACCEL zobrazí podtržení klávesových zkratek
                System.UIntPtr parametr = new System.UIntPtr(UISF_HIDEACCEL << 16 | UIS_CLEAR);
                // The packed wParam is 0x2 << 16 | 2 = 0x20002: the flag goes in the high word and
                // the action in the low word, as the message expects.
                SendMessage(handle, WM_UPDATEUISTATE, parametr, System.IntPtr.Zero);
            }
        }
    }
}
