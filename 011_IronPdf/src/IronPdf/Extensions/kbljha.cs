/*
 * Reads the name-tagged table: three ushorts from tejuas, then one six-ushort record per entry,
 * taking each record's bytes directly from the font's raw byte array. Records whose platform is
 * neither 0 nor kbljmm.ohbdnm(6) are skipped. Of the rest, only those with language ohbdnm(1959)
 * and name id ohbdnm(1), ohbdnm(5) or ohbdnm(2) are decoded as big-endian UTF-16 into tejudt,
 * tejudu and tejudv. Each string keeps its first non-empty match and stays empty when nothing
 * matches.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal class kbljha : kbljgn
    {
        public const string tejuam = "name";

        private byte[] tableData;

        public ushort tejuav;

        public string tejudt = string.Empty;

        public string tejudu = string.Empty;

        public string tejudv = string.Empty;

        public ushort tejudw;

        public ushort tejudx;

        public kbljha(kbljgl font) : base(font, kbljmn.uemyro("", 58016))
        {
            nufvcu();
        }

        public void nufvcu()
        {
            int index = default(int);
            byte[] data = default(byte[]);

            try
            {
                tableData = new byte[this.tejuat.hrhccy];
                Buffer.BlockCopy(this.tejuas.bdvadg.rysbcm, this.tejuat.ielgep, tableData, kbljmm.ohbdnm(0), this.tejuat.ielgeo);

                // tejudw is the record count that drives the loop, and tejudx is added to ielgep
                // and each record's Offset to locate that record's string bytes.
                this.tejuav = this.tejuas.zjg();
                this.tejudw = this.tejuas.zjg();
                this.tejudx = this.tejuas.zjg();

                for (index = kbljmm.ohbdnm(0); index < this.tejudw; index += kbljmm.ohbdnm(1))
                {
                    // Records come through tejuas one after another, while their string bytes are
                    // fetched by absolute position in the raw array.
                    var record = ReadNameRecord();

                    data = new byte[record.Length];
                    // Example: with ielgep 1000, tejudx 126 and Offset 40, Length bytes are copied
                    // starting at index 1166. A position past the end of the array makes BlockCopy
                    // throw, and the catch wraps that exception.
                    Buffer.BlockCopy(this.tejuas.bdvadg.rysbcm, this.tejuat.ielgep + this.tejudx + record.Offset, data, kbljmm.ohbdnm(0), record.Length);

                    // EncodingId plays no part in the choice; only platform, language and name id
                    // are tested.
                    if (record.PlatformId != 0 && record.PlatformId != kbljmm.ohbdnm(6))
                    {
                        continue;
                    }

                    if (record.NameId == kbljmm.ohbdnm(1) && record.LanguageId == kbljmm.ohbdnm(1959))
                    {
                        // Only a record whose text decodes non-empty fills the field for good; an
                        // empty decode leaves it open for a later match.
                        if (string.IsNullOrEmpty(this.tejudt))
                        {
                            // BigEndianUnicode uses two bytes per character, so a Length of 10
                            // yields five characters.
                            this.tejudt = Encoding.BigEndianUnicode.GetString(data, kbljmm.ohbdnm(0), data.Length);
                        }
                    }

                    if (record.NameId == kbljmm.ohbdnm(5) && record.LanguageId == kbljmm.ohbdnm(1959))
                    {
                        if (string.IsNullOrEmpty(this.tejudu))
                        {
                            this.tejudu = Encoding.BigEndianUnicode.GetString(data, kbljmm.ohbdnm(0), data.Length);
                        }
                    }

                    if (record.NameId == kbljmm.ohbdnm(2) && record.LanguageId == kbljmm.ohbdnm(1959))
                    {
                        if (string.IsNullOrEmpty(this.tejudv))
                        {
                            this.tejudv = Encoding.BigEndianUnicode.GetString(data, kbljmm.ohbdnm(0), data.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }

        /// <summary>
        /// Object initializers run in source order, so the six reads fill PlatformId, EncodingId,
        /// LanguageId, NameId, Length and Offset in exactly that order. Reordering these lines
        /// would assign the values to the wrong fields.
        /// </summary>
        private NameRecord ReadNameRecord()
        {
            return new NameRecord
            {
                PlatformId = this.tejuas.zjg(),
                EncodingId = this.tejuas.zjg(),
                LanguageId = this.tejuas.zjg(),
                NameId = this.tejuas.zjg(),
                Length = this.tejuas.zjg(),
                Offset = this.tejuas.zjg()
            };
        }

        /// <summary>
        /// Holds one record's six ushorts. nufvcu treats Offset as relative to ielgep plus tejudx.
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
