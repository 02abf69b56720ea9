using System;

namespace IronPdf.Engines
{
    /// <summary>
    /// Structures that allocate native memory must implement this interface.
    /// </summary>
    internal interface IMarshalableStruct : IDisposable
    {
        /// <summary>
        /// Return a pointer to the native memory of the structure.
        /// </summary>
        IntPtr ToNativePointer();

        /// <summary>
        /// Perform manual destruction of the structure's native memory.
        /// </summary>
        void Destruct();
    }
}
