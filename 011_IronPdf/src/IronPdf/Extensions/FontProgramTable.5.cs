/*
 * Keeps a table's raw bytes. The constructor swaps rbhrmv for the reader's tmrnoe entry before
 * calling ReadProgram.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'fpgm' table.
    /// </summary>
    internal class FontProgramTable : lvmuis
    {
        public const string TableTag = "fpgm";
        private byte[] bytes;

        public FontProgramTable(lvmuiq reader) : base(reader, lvmxri.dykfqh(429217))
        {
            rbhrmv.Tag = lvmxri.dykfqh(429217);
            rbhrmv = reader.tmrnoe[lvmxri.dykfqh(429217)];
            // This must run after rbhrmv is replaced, because ReadProgram sizes its array from
            // that entry's Length.
            ReadProgram();
        }

        public void ReadProgram()
        {
            try
            {
                int count = rbhrmv.Length;
                bytes = new byte[count];
                for (int i = 0; i < count; i++)
                    bytes[i] = rbhrmu.awla();
            }
            catch (Exception inex)
            {
                // Because bytes is assigned before the loop, it keeps whatever values were copied
                // before the failure.
                throw new InvalidOperationException(PdfSharpCore.PSSR.nakdoz, inex);
            }
        }
    }
}
