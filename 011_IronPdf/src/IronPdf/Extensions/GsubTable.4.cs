/*
 * Holds a font's per-glyph offset array: Create reads it from the source file, and OutputCmap
 * turns it back into bytes for Write. Create stores full offset values in Indices. InnerLoopCopy
 * chooses the stored form from the head table's IndexToLocFormat: either two-byte values holding
 * half the offset, or four-byte values holding the offset itself. Indices must be filled (by
 * Create or directly) before OutputCmap runs, and OutputCmap must run before Write, because Write
 * sends mData.
 */
namespace IronPdf.Extensions
{
    internal class GsubTable : OtfTable
    {
        public const string Tag = "loca";

        private byte[] mData;

        internal int[] Indices;
        public bool InnerLoopCopy;

        public GsubTable() : base(null, "GSUB")
        {
            Header.Tag = "GSUB";
        }

        public GsubTable(OtfFile file) : base(file, "GSUB")
        {
            Header = OtfFileCommon.Tables["GSUB"];

            Create();
        }

        public override void OutputCmap()
        {
            int i;

            Header.Offset = 0;

            if(InnerLoopCopy == true)
            {
                Header.Size = Indices.Length * 2;

                mData = new byte[Header.Length];

                for (i = 0; i < Indices.Length; i++)
                {
                    // In the short form the stored value is halved, so 32 is written as 16, giving
                    // bytes 0x00 0x10.
                    int idx = Indices[i] / 2;

                    mData[i * 2] = (byte)(idx >> 8);
                    mData[i * 2 + 1] = (byte)(idx & 0xFF);
                }
            }
            else
            {
                Header.Size = Indices.Length * 4;

                mData = new byte[Header.Length];

                for (i = 0; i < Indices.Length; i++)
                {
                    int idx = Indices[i];

                    // The long form is big-endian, so 70000 (0x00011170) becomes bytes 00 01 11
                    // 70.
                    mData[i * 4] = (byte)(idx >> 24);
                    mData[i * 4 + 1] = (byte)(idx >> 16);
                    mData[i * 4 + 2] = (byte)(idx >> 8);
                    mData[i * 4 + 3] = (byte)(idx & 0xFF);
                }
            }

            Header.Checksum = CalcChecksum(mData);
        }

        public void Create()
        {
            int i, j;

            InnerLoopCopy = OtfFileCommon.Head.IndexToLocFormat == 0;
            OtfFileCommon.Position = Header.Offset;

            if(InnerLoopCopy == true)
            {
                Indices = new int[Header.Size / 2];

                for (i = 0; i < Indices.Length; i++)
                {
                    // Short-form values are doubled on read so Indices has one scale in both
                    // forms; OutputCmap halves them again.
                    Indices[i] = 2 * OtfFileCommon.ReadUshort();
                }
            }
            else
            {
                Indices = new int[Header.Size / 4];

                for (j = 0; j < Indices.Length; j++)
                {
                    Indices[j] = OtfFileCommon.ReadInt();
                }
            }
        }

        public override void Write(OtfWriter writer)
        {
            writer.Write(mData, 0, Header.Length);
        }
    }
}
