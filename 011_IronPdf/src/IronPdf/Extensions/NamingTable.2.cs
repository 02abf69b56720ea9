/*
 * Holds a naming table's header counts and three name strings; the constructor hands parsing to
 * mjimrm, and ReadNameRecord decodes one fixed-size record from ynjtvk.
 */
namespace IronPdf.Extensions
{
    internal partial class NamingTable : nexasx
    {
        public const string Tag = "name";
        /// <summary>
        /// Empty defaults keep these three strings non-null until they are assigned.
        /// </summary>
        public string FamilyName = string.Empty;
        public string SubfamilyName = string.Empty;
        public string FullName = string.Empty;
        public ushort Format;
        public ushort Count;
        public ushort StringOffset;
        private byte[] data;

        // http://www.microsoft.com/typography/otspec/name.htm
        // "name" — Naming Table
        public NamingTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 59230))
        {
            mjimrm();
        }

        /// <summary>
        /// Object initializers assign in the order written, so the six zkc reads fill the fields in
        /// the same sequence as the stream; reordering these lines would mismatch them.
        /// </summary>
        private NameRecord ReadNameRecord()
        {
            return new NameRecord
            {
                PlatformId = ynjtvk.zkc(),
                EncodingId = ynjtvk.zkc(),
                LanguageId = ynjtvk.zkc(),
                NameId = ynjtvk.zkc(),
                Length = ynjtvk.zkc(),
                Offset = ynjtvk.zkc()
            };
        }

        /// <summary>
        /// One name record made of six 16-bit unsigned values.
        /// </summary>
        private class NameRecord
        {
            public ushort PlatformId;
            public ushort EncodingId;
            public ushort LanguageId;
            public ushort NameId;
            public ushort Length;
            public ushort Offset;
        }
    }
}
