// Stand-in for the ZUS Płatnik program (P2.exe): the login window, then the main window (Platnik.Okna), with this
// process's windows open to the window automation of other processes.
using Platnik.Okna;
using System;
using System.Runtime.InteropServices;
using WindowsInput.Native;

namespace Platnik
{
    internal static class Program
    {
        private const int PR_SET_NAME = 15;

        [DllImport("libc")]
        private static extern int prctl(int option, string name, IntPtr arg3, IntPtr arg4, IntPtr arg5);

        [STAThread]
        private static void Main()
        {
            // Under Mono a process that has ended but is not yet reaped (a zombie) is named after its main thread:
            // named other than P2, an ended Płatnik no longer counts as running, as under Windows.
            prctl(PR_SET_NAME, "platnik", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            SerwerOkien.Uruchom();
            PlatnikProgram.Wykonaj();
        }
    }
}
