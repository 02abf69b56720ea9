using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The &#39;----&#39; table.
    /// </summary>
    internal sealed class UnnamedTable : OpenTypeTable
    {
        /// <summary>The tag &#39;----&#39;.</summary>
        public const string Tag = "----";

        /// <summary>Gets the entry count.</summary>
        public ushort EntryCount;
        /// <summary>Gets the format.</summary>
        public short Format;

        public UnnamedTable(vswpwr file) : base(file, vswqqi.ymnhmw("", 58895))
        {
            ReadTable();
        }

        /// <summary>
        /// Reads the '----' table.
        /// </summary>
        public void ReadTable()
        {
            try
            {
                EntryCount = fontFile.vduuiu();
                Format = fontFile.vduuit();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, ex);
            }
        }
    }
}
