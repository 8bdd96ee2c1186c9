using System;
using System.Runtime.InteropServices;

namespace MessageFilterThreadFix
{
    /// <summary>
    /// Filtr komunikatów OLE wątku: wywołania COM odrzucone przez zajęty serwer są ponawiane
    /// zamiast kończyć się błędem RPC_E_CALL_REJECTED.
    /// </summary>
    public class OleMessageFilter : IOleMessageFilter
    {
        private const int SERVERCALL_ISHANDLED = 0;
        private const int SERVERCALL_RETRYLATER = 2;
        private const int PENDINGMSG_WAITDEFPROCESS = 2;

        /// <summary>
        /// Rejestruje filtr dla bieżącego wątku. Filtry komunikatów są częścią COM Windows; gdzie
        /// go nie ma, nie ma czego rejestrować.
        /// </summary>
        public static void Register()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(new OleMessageFilter(), out oldFilter);
        }

        public static void Revoke()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(null, out oldFilter);
        }

        int IOleMessageFilter.HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            return SERVERCALL_ISHANDLED;
        }

        int IOleMessageFilter.RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // Serwer zajęty: ponowienie po 100 ms; inne odrzucenie: rezygnacja z wywołania.
            if (dwRejectType == SERVERCALL_RETRYLATER)
                return 100;
            return -1;
        }

        int IOleMessageFilter.MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            return PENDINGMSG_WAITDEFPROCESS;
        }

        [DllImport("Ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);
    }

    [ComImport, Guid("00000016-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
