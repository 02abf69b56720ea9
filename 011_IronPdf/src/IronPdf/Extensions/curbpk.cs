/*
 * Reads a font's 'name' table from the constructor. It copies the table's bytes, reads three
 * header values, then walks each name record, copying that record's bytes out of the shared font
 * buffer. Only records from two platform ids are kept. For three name ids under one language id,
 * the first non-empty match, decoded as UTF-16 big-endian, fills cuihwc, cuihwd and cuihwe.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    using System;
    
    #endregion

    /// <summary>
    /// Represents a 'name' table within a font.
    /// </summary>
    internal sealed class curbpk : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "name";
        #endregion

        #region Instance Fields

        public ushort cuihte;

        /// <summary>
        /// Stays string.Empty when no record matches.
        /// </summary>
        public string cuihwc = string.Empty;

        public string cuihwd = string.Empty;

        public string cuihwe = string.Empty;

        /// <summary>
        /// The record count read from the header; it bounds the record loop below.
        /// </summary>
        public ushort cuihwf;

        /// <summary>
        /// The offset from the table start to the string storage, added to each record's own offset
        /// when its bytes are copied.
        /// </summary>
        public ushort cuihwg;

        private byte[] tableBytes;

        #endregion

        #region Constructors and Destructors

        public curbpk(curbov reader) : base(reader, curcin.empldf("nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 61400)
        ) {
            einrrz();
        }

        #endregion

        #region Methods

        public void einrrz() {
            try {
                // Sized with the padded length mxtgoe but filled with only xafklv bytes, so any
                // padding bytes stay zero.
                tableBytes = new byte[cuihtc.mxtgoe];
                System.Buffer.BlockCopy(cuihtb.djscth.nkccdl, cuihtc.xafklw, tableBytes, curcik.emplcv(0), cuihtc.xafklv);
                // These three reads must come before the loop, because ReadNameRecord continues
                // from wherever the shared reader stops.
                cuihte = cuihtb.bltutk();
                cuihwf = cuihtb.bltutk();
                cuihwg = cuihtb.bltutk();
                for (int index = curcik.emplcv(0); index < cuihwf; index += curcik.emplcv(1)) {
                    NameRecord record = ReadNameRecord();
                    // The bytes are copied before the platform filter, so every record's range is
                    // read whether or not the record is kept. For a table at offset 1000, a
                    // storage offset of 78 and a record offset of 12, copying starts at 1090.
                    byte[] bytes = new byte[record.Length];
                    System.Buffer.BlockCopy(
                        cuihtb.djscth.nkccdl, cuihtc.xafklw + cuihwg + record.Offset, bytes,
                        curcik.emplcv(0), record.Length);
                    if (record.PlatformId != 0 && record.PlatformId != curcik.emplcv(4)) {
                        continue;
                    }
                    // The IsNullOrEmpty check keeps the first match. A later record with the same
                    // id only replaces a string that decoded as empty.
                    if ((record.NameId == curcik.emplcv(1)) && (record.LanguageId == curcik.emplcv(4359))) {
                        if (string.IsNullOrEmpty(cuihwc)) {
                            cuihwc = System.Text.Encoding.BigEndianUnicode.GetString(
                                bytes, curcik.emplcv(0), bytes.Length);
                        }
                    }
                    if ((record.NameId == curcik.emplcv(3)) && (record.LanguageId == curcik.emplcv(4359))) {
                        if (string.IsNullOrEmpty(cuihwd)) {
                            cuihwd = System.Text.Encoding.BigEndianUnicode.GetString(
                                bytes, curcik.emplcv(0), bytes.Length);
                        }
                    }
                    if ((record.NameId == curcik.emplcv(14)) && (record.LanguageId == curcik.emplcv(4359))) {
                        if (string.IsNullOrEmpty(cuihwe)) {
                            cuihwe = System.Text.Encoding.BigEndianUnicode.GetString(
                                bytes, curcik.emplcv(0), bytes.Length);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any exception from copying, reading or decoding is rethrown as
                // InvalidOperationException, keeping the original as the inner exception.
                throw new InvalidOperationException(curbfh.nedouc, ex);
            }

        }

        /// <summary>
        /// Reads six values in the order the fields are declared, advancing the shared reader each
        /// time, so records are taken as one contiguous run after the header.
        /// </summary>
        private NameRecord ReadNameRecord() {
            return new NameRecord() {
                                                        PlatformId = cuihtb.bltutk(),
                                                        EncodingId = cuihtb.bltutk(),
                                                        LanguageId = cuihtb.bltutk(),
                                                        NameId = cuihtb.bltutk(),
                                                        Length = cuihtb.bltutk(),
                                                        Offset = cuihtb.bltutk(),
            };
        }
        #endregion

        // Nested Types

        private class NameRecord {
            public ushort PlatformId;

            public ushort EncodingId;

            public ushort LanguageId;

            public ushort NameId;

            public ushort Length;

            public ushort Offset;
        }
    }
}
