/*
 * Loads a font table as an array of shorts. It looks up its directory entry the same way the
 * program table does, then divides the entry's byte length into fixed-size entries.
 */
using System;

namespace IronPdf.Extensions
{
    // Control Value Table
    internal sealed class ControlValueTable : mumfdd
    {
        public const string TableTag = "cvt ";
        private short[] values;

        public ControlValueTable(mumfdb font) : base(font, mumfwt.eyypbu((""), 57812))
        {
            jrwmlg.tag = mumfwt.eyypbu((""), 57812);
            jrwmlg = font.ijrmis[mumfwt.eyypbu((""), 57812)];
            ReadValues();
        }
        
        public void ReadValues()
        {
            try
            {
                // The entry count is length divided by eyypbk(6). Integer division drops any
                // leftover bytes that do not fill a whole entry.
                int numberOfSwords = jrwmlg.length / mumfwq.eyypbk(6);
                values = new short[numberOfSwords];
                for (int index = mumfwq.eyypbk(0); index < numberOfSwords; index += mumfwq.eyypbk(1))
                {
                    // Each entry is read by one dwlxff call, in stream order.
                    values[index] = jrwmlf.dwlxff();
                }
            }
            catch (Exception ex)
            {
                // Failures are wrapped in the same InvalidOperationException used by the program
                // table.
                throw new InvalidOperationException(mumetn.jmpssr, ex);
            }
        }
    }
}
