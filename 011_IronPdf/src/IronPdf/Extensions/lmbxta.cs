/*
 * Declares lmbxta, a sealed subclass of lmbxsx in which every constructor, property, method and
 * operator throws PlatformNotSupportedException with the message held in lmbxsv.oxeega. No
 * instance can be created and no member returns a value. Callers on this platform therefore get
 * the exception at their first use, whether they build from bytes, a handle, a name or an lmbxtc
 * with an argument.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class lmbxta : lmbxsx
    {
        /// <summary>
        /// Each constructor throws before any state is set, so instance members can only be reached
        /// through an lmbxta reference that already exists.
        /// </summary>
        public lmbxta(byte[] bytes, int index) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public lmbxta(System.IntPtr handle) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public lmbxta(lmbxtc openType, lmbxta argument) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public lmbxta(string name) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);

        public lmbxta GenericDefinition => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public int GenericParameterCount => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public override string scargf => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);

        public int CompareTo(lmbxta sid) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        /// <summary>
        /// Equals and GetHashCode throw as well, so an lmbxta cannot serve as a dictionary key or
        /// as a set element.
        /// </summary>
        public override bool Equals(object o) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public bool Matches(lmbxta other) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public void Write(byte[] buffer, int index) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public override int GetHashCode() => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public bool CanInstantiate() => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public bool MatchesExactly(lmbxta other) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public override bool lfpyvt(System.Type type) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public bool Matches(lmbxtc openType) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        /// <summary>
        /// These operators are static and throw on every call, including when both operands are
        /// null.
        /// </summary>
        public static bool operator ==(lmbxta left, lmbxta right) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public static bool operator !=(lmbxta left, lmbxta right) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);
        public override string ToString() => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);

        #region Sealed Members

        /// <summary>
        /// This override of lmbxsx throws too, so code that holds only an lmbxsx reference sees the
        /// same exception.
        /// </summary>
        public override lmbxsx lfpyvu(System.Type type) => throw new System.PlatformNotSupportedException(lmbxsv.oxeega);

        #endregion
    }

}
