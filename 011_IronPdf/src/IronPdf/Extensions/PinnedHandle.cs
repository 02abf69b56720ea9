/*
 * Keeps a raw pointer together with a GCHandle and the oqljxk it came from.
 */
using System;
using System.Runtime.InteropServices;


namespace IronPdf.Extensions
{
    internal partial struct PinnedHandle : IDisposable
    {
        /// <summary>
        /// Pointer types are not CLS-compliant, so the attribute is required on this member.
        /// </summary>
        [CLSCompliant(false)]
        public unsafe void* Pointer
        {
            get
            {
                return this.pointer;
            }
        }

        private unsafe void* pointer;

        private GCHandle handle;

        private oqljxk pinnable;
    }
}
