/*
 * Declares the entry points of the native vbmms.dll that Form1 calls to check the simulator, reset
 * and move the mouse, turn it and read its wall and goal sensors.
 */
using System.Runtime.InteropServices;

namespace vb_mms
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Module1
    {
        /// <summary>
        /// ExactSpelling makes the runtime look up each name exactly as written, and SetLastError
        /// lets callers read the native error code through Marshal.GetLastWin32Error after a call.
        /// </summary>
        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern short SimInit();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void MouseInit();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void MoveBlock(short block);

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void MoveHalf();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void TurnLeft(short angle);

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void TurnRight(short angle);

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern void Turn180();

        /// <summary>
        /// The sensor functions return a short; Form1 treats 0 from the wall inputs as an open side
        /// and 1 from InputGL as reaching the goal.
        /// </summary>
        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern short InputFW();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern short InputLW();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern short InputRW();

        [DllImport("vbmms.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)] public static extern short InputGL();
    }
}
