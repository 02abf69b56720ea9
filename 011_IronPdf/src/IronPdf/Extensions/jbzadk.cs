/*
 * Loads a font's name table from the shared reader. It reads a three-field header, then reads each
 * name record in turn and keeps the first family, version and subfamily strings that pass its
 * platform and language filters, decoded as big-endian UTF-16. String bytes are copied straight
 * from the shared buffer by offset, so the reader advances only through the header and records.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'name' table contains human-readable names for features and settings in the font.
    /// https://developer.apple.com/fonts/TrueType-Reference-Manual/RM06/Chap6name.html
    /// http://www.microsoft.com/typography/otspec/name.htm
    /// </summary>
    internal sealed class jbzadk
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "name";

        /// <summary>Format selector. Always 0.</summary>
        public ushort pqjsyv;

        /// <summary>Number of NameRecords</summary>
        public ushort pqjtbw;

        /// <summary>Offset to start of storage area.</summary>
        public ushort pqjtbx;

        /// <summary>
        /// These start empty so the first-match test in the loader works, and they stay empty if no
        /// record matches.
        /// </summary>
        public string pqjtbt = string.Empty;
        public string pqjtbu = string.Empty;
        public string pqjtbv = string.Empty;

        private byte[] tableData;

        /// <summary>
        /// name, constructor.
        /// </summary>
        /// <param name="rff"></param>
        public jbzadk(jbzacv rff)
            : base(rff, jbzaiz.upnwfu("", 60190))
        {
            // Loading runs inside construction, so a malformed table makes the constructor throw.
            cljvai();
        }
        /// <summary>
        /// name, load.
        /// </summary>
        public void cljvai()
        {
            try
            {
                tableData = new byte[pqjsyt.oxeefe];
                // The table's start offset within the shared buffer also anchors the string copies
                // below.
                System.Buffer.BlockCopy(pqjsys.mkjdnm.mpwcub, pqjsyt.cdbqws, tableData, jbzaiw.upnwfu(0), pqjsyt.cdbqwr);

                pqjsyv = pqjsys.yxd();
                pqjtbw = pqjsys.yxd();
                pqjtbx = pqjsys.yxd();

                // Each record is six ushorts read in sequence, so the reader moves 12 bytes per
                // iteration.
                for (int i = jbzaiw.upnwfu(0); i < pqjtbw; i++)
                {
                    NameRecord r = ReadNameRecord();

                    byte[] nameData = new byte[r.length];
                    // Source is table start plus storage offset plus record offset: with 1000, 78
                    // and 20, copying begins at 1098. The copy runs before the platform filter, so
                    // every record's range must lie inside the buffer.
                    System.Buffer.BlockCopy(pqjsys.mkjdnm.mpwcub, pqjsyt.cdbqws + pqjtbx + r.offset, nameData, jbzaiw.upnwfu(0), r.length);

                    if (r.platformID != 0 && r.platformID != jbzaiw.upnwfu(6))
                    {
                        continue;
                    }

                    // The empty check keeps the first match; a match that decodes to an empty
                    // string lets a later record replace it.
                    if (r.nameID == jbzaiw.upnwfu(1) && r.languageID == jbzaiw.upnwfu(1959))
                    {
                        // font family
                        if (string.IsNullOrEmpty(pqjtbt))
                        {
                            // Two bytes make one UTF-16 code unit, so a 10-byte name gives five
                            // characters.
                            pqjtbt = System.Text.Encoding.BigEndianUnicode.GetString(nameData, jbzaiw.upnwfu(0), nameData.Length);
                        }
                    }
                    if (r.nameID == jbzaiw.upnwfu(5) && r.languageID == jbzaiw.upnwfu(1959))
                    {
                        // version string
                        if (string.IsNullOrEmpty(pqjtbu))
                        {
                            pqjtbu = System.Text.Encoding.BigEndianUnicode.GetString(nameData, jbzaiw.upnwfu(0), nameData.Length);
                        }
                    }
                    if (r.nameID == jbzaiw.upnwfu(2) && r.languageID == jbzaiw.upnwfu(1959))
                    {
                        // font subfamily (e.g. "Italic")
                        if (string.IsNullOrEmpty(pqjtbv))
                        {
                            pqjtbv = System.Text.Encoding.BigEndianUnicode.GetString(nameData, jbzaiw.upnwfu(0), nameData.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or copy failure comes out as InvalidOperationException, with the cause
                // kept as its inner exception.
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
        /// <summary>
        /// NameRecord
        /// </summary>
        private NameRecord ReadNameRecord()
        {
            // Object initializers run in written order, which matches the record's on-disk field
            // order.
            return new NameRecord
            {
                platformID = pqjsys.yxd(),
                platformSpecificID = pqjsys.yxd(),
                languageID = pqjsys.yxd(),
                nameID = pqjsys.yxd(),
                length = pqjsys.yxd(),
                offset = pqjsys.yxd()
            };
        }
        private class NameRecord
        {
            public ushort platformID;
            public ushort platformSpecificID;
            public ushort languageID;
            public ushort nameID;
            public ushort length;
            public ushort offset;
        }
    }
}
