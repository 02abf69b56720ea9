using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// The IMessageFilter interface provides access to three methods
    /// for the OLE message filter. The OLE message filter handles tasks
    /// such as the busy/not responding dialog box, and retry and
    /// rejection handling for OLE calls.
    /// </summary>
    [ComImport, Guid("00000016-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
     ComConversionLoss]
    public interface IMessageFilter
    {
        /// <summary>
        /// Called by the OLE libraries to provide information on an
        /// incoming call that was received by the application.
        /// </summary>
        /// <param name="dwCallType">Value from the CALLTYPE enumeration
        /// indicating the type of call received.</param>
        /// <param name="htaskCaller">Task handle to the caller of the call.</param>
        /// <param name="dwTickCount">Tick count, in milliseconds, between
        /// the current time and the time when the outgoing call was made.</param>
        /// <param name="lpInterfaceInfo">INTERFACEINFO structure containing
        /// information about the interface receiving the call.</param>
        /// <returns>Value from the SERVERCALL enumeration indicating whether
        /// the wait should be canceled (SERVERCALL_RETRYLATER) or the call
        /// should continue to wait (SERVERCALL_ISHANDLED).</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int HandleInComingCall(
            [In] uint dwCallType,
            [In] IntPtr htaskCaller,
            [In] uint dwTickCount,
            [In, MarshalAs(UnmanagedType.LPArray)]
            InterfaceInfo[] lpInterfaceInfo);

        /// <summary>
        /// Called by the OLE libraries to indicate that a call that was
        /// rejected by the callee (through a return value of SERVERCALL_RETRYLATER
        /// from the IMessageFilter::HandleInComingCall interface) is being
        /// retried.
        /// </summary>
        /// <param name="htaskCallee">Task handle of the callee.</param>
        /// <param name="dwTickCount">Tick count, in milliseconds, between
        /// the current time and the time when the original call was made.</param>
        /// <param name="dwRejectType">Value from the SERVERCALL enumeration
        /// that was returned from a previous call to HandleInComingCall.</param>
        /// <returns>Value in the range 0 through 99,999 that indicates a time
        /// to wait before the call is retried (through an immediate return but,
        /// internally, a wait is performed before the retry takes
        /// place).</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int RetryRejectedCall(
            [In] IntPtr htaskCallee,
            [In] uint dwTickCount,
            [In] uint dwRejectType);

        /// <summary>
        /// Called by the OLE libraries when a blocking call is made from the
        /// application. This interface allows the application to control how long
        /// to wait and whether the blocking call should continue.
        /// </summary>
        /// <param name="htaskCallee">Task handle of the callee.</param>
        /// <param name="dwTickCount">Tick count, in milliseconds, between
        /// the current time and the time when the original call was started.</param>
        /// <param name="dwPendingType">Value from the PENDINGTYPE enumeration
        /// that indicates the type of the outgoing call.</param>
        /// <returns>Value from the PENDINGMSG enumeration that indicates
        /// whether the outgoing call should continue to wait
        /// (PENDINGMSG_WAITDEFPROCESS), the call should be canceled
        /// (PENDINGMSG_CANCELCALL) or the message should be handled and
        /// the call should continue to wait (PENDINGMSG_WAITNOPROCESS).</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int MessagePending(
            [In] IntPtr htaskCallee,
            [In] uint dwTickCount,
            [In] uint dwPendingType);
    }
}
