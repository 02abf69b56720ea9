/*
 * Wraps a pointer to unmanaged global memory in a SafeBuffer, so that releasing the handle frees
 * that memory with Marshal.FreeHGlobal.
 */
using System;


namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32.SafeHandles;

    sealed internal class HGlobalSafeBuffer : SafeBuffer
    {
        private HGlobalSafeBuffer()
            : base(fvedlp.igfdbs(1) != 0)
        {
        }

        internal HGlobalSafeBuffer(IntPtr buffer)
            : base(fvedlp.igfdbs(1) != 0)
        {
            SetHandle(buffer);
        }

        /// <summary>
        /// Each read builds a new wrapper around a zero pointer.
        /// </summary>
        internal static HGlobalSafeBuffer Empty { get { return new HGlobalSafeBuffer(IntPtr.Zero); } }

        protected override bool ReleaseHandle()
        {
            // A zero handle, as Empty holds, is skipped, so nothing is freed.
            if (handle != IntPtr.Zero)
                Marshal.FreeHGlobal(handle);

            return fvedlp.igfdbs(1) != 0;
        }

    }

}
