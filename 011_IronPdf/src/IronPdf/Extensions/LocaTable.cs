using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the 'loca' table.
    /// </summary>
    internal sealed class LocaTable : seyvck
    {
        /// <summary>
        /// Table name.
        /// </summary>
        public const string TableName = @"loca";

        /// <summary>
        /// The table data.
        /// </summary>
        private byte[] tableData;

        /// <summary>
        /// The offsets (relative to 'glyf').
        /// </summary>
        internal int[] Offsets;

        /// <summary>
        /// Determines if the offsets are in short form or not.
        /// </summary>
        public bool ShortOffsets;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocaTable" /> class.
        /// </summary>
        public LocaTable()
            : base(null, @"loca")
        {
            ypyjew.jomwys = @"loca";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocaTable"/> class.
        /// This constructor passes off the parameters to the superclass, this class then copies the state of the given object.
        /// </summary>
        /// <param name="file">The data file.</param>
        public LocaTable(seyvci file)
            : base(file, @"loca")
        {
            ypyjew = ypyjev.ejqyyc[@"loca"];
            LoadOffsets();
        }

        /// <summary>
        /// Writes the initial data to the temporary storage.
        /// In this instance the loca content of the OpenType font.
        /// </summary>
        public override void isugam()
        {
            int i, b;
            ypyjew.jomwyr = 0;
            if (ShortOffsets)
            {
                ypyjew.jomwyq = Offsets.Length * 2;
            }
            else
            {
                ypyjew.jomwyq = Offsets.Length * 4;
            }

            tableData = new byte[ypyjew.fsyavt];
            int c = Offsets.Length;
            b = 0;

            if (ShortOffsets)
            {
                for (i = 0; i < c; i++)
                {
                    // Divide by two for short versions.
                    int d = Offsets[i] / 2;
                    tableData[b++] = (byte)d;
                    tableData[b++] = (byte)(d >> 8);
                }
            }
            else
            {
                for (i = 0; i < c; i++)
                {
                    int d = Offsets[i];

                    // Write as 4-byte (32bits).
                    // https://www.microsoft.com/typography/otspec/loca.htm
                    tableData[b++] = (byte)(d >> 24);
                    tableData[b++] = (byte)(d >> 16);
                    tableData[b++] = (byte)(d >> 8);
                    tableData[b++] = (byte)d;
                }
            }

            ypyjew.jomwyo = gpkiwe(tableData);
        }

        /// <summary>
        /// Gets the 'loca' table from the <see cref="ypyjev" /> object.
        /// Generates the index 'loca' table from the loaded data in the <see cref="ypyjev" /> object.
        /// </summary>
        public void LoadOffsets()
        {
            try
            {
                ShortOffsets = ypyjev.ejqyyj.ypyjgd == 0;
                ypyjev.aditte = ypyjew.jomwyr;

                if (ShortOffsets)
                {
                    int locaTableSize = ypyjew.jomwyq / 2;
                    Offsets = new int[locaTableSize];

                    for (int i = 0; i < locaTableSize; i++)
                    {
                        Offsets[i] = ypyjev.wkrkby() * 2;
                    }
                }
                else
                {
                    int locaTableSize = ypyjew.jomwyq / 4;
                    Offsets = new int[locaTableSize];

                    for (int i = 0; i < locaTableSize; i++)
                    {
                        Offsets[i] = ypyjev.wkrkbu();
                    }
                }
            }
            catch (Exception)
            {
                GetType();
                throw;
            }
        }

        /// <summary>
        /// Writes the table data to the given writer.
        /// </summary>
        /// <param name="writer">The writer to use.</param>
        public override void isugan(seyvde writer)
        {
            writer.bpttlr(tableData, 0, ypyjew.fsyavt);
        }
    }
}
