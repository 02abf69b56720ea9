using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads a <a href="https://developer.apple.com/fonts/TrueType-Reference-Manual/RM06/Chap6cvt.html">cvt</a> table in a True Type font file.
    /// </summary>
    internal sealed partial class jbzadn
        : jbzacx
    {
        /// <summary>
        /// The tag data
        /// </summary>
        public const string pqjsym = "cvt ";

        /// <summary>
        /// read content
        /// </summary>
        private short[] pqjtds;

        /// <summary>
        /// CVT constructor
        /// </summary>
        public jbzadn(jbzacv rfi)
            : base(rfi, jbzaiz.upnwfu("", 60032))
        {
            pqjsyt.cdbqwt = jbzaiz.upnwfu("", 60032);
            pqjsyt = rfi.roywmd[jbzaiz.upnwfu("", 60032)];
            fwqbyo();
        }
    }
}
