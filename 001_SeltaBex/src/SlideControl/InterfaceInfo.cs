using System;
using System.Runtime.InteropServices;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// The INTERFACEINFO structure is a data structure the message filter
    /// provides to implementations of IMessageFilter::HandleInComingCall that
    /// helps identify the interface on the current thread in the callee
    /// process. The structure also exists in the OLE header files, but it is redefined
    /// here for use in a managed environment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct InterfaceInfo
    {
        /// <summary>
        /// Interface pointer on the current thread in the callee process.
        /// </summary>
        [MarshalAs(UnmanagedType.IUnknown)]
        public object punk;

        /// <summary>
        /// IID of that interface.
        /// </summary>
        public Guid iid;

        /// <summary>
        /// The method number for that interface.
        /// </summary>
        public ushort wMethod;
    }
}
