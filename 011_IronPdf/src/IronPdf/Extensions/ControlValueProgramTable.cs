/*
 * Loads a font table's bytes into memory. The base constructor gets the font and a key, and the
 * constructor then replaces the directory entry jrwmlg with the font's ijrmis entry for that same
 * key. ReadInstructions then copies jrwmlg.length bytes, one per dwlxez call, from jrwmlf into the
 * instructions array.
 */
using System;

namespace IronPdf.Extensions
{
    // Control Value Program
    internal sealed class ControlValueProgramTable : mumfdd
    {
        public const string TableTag = "prep";
        private byte[] instructions;

        public ControlValueProgramTable(mumfdb font) : base(font, mumfwt.eyypbu((""), 60073))
        {
            jrwmlg.tag = mumfwt.eyypbu((""), 60073);
            jrwmlg = font.ijrmis[mumfwt.eyypbu((""), 60073)];
            ReadInstructions();
        }

        public void ReadInstructions()
        {
            try
            {
                // The length comes from the directory entry assigned in the constructor, so that
                // assignment must happen before this method runs.
                int length = jrwmlg.length;
                int sharedIndex;

                instructions = new byte[length];

                for (sharedIndex = mumfwq.eyypbk(0); sharedIndex < length; sharedIndex += mumfwq.eyypbk(1))
                    instructions[sharedIndex] = jrwmlf.dwlxez();
            }
            catch (Exception ex)
            {
                // Any exception raised during allocation or reading is wrapped in an
                // InvalidOperationException with mumetn.jmpssr as its message and the original as
                // its inner exception.
                throw new InvalidOperationException(mumetn.jmpssr, ex);
            }
        }
    }
}
