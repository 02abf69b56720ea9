/*
 * Defines font tables, each built on wwblmu from wwblms and a key. PostTable and ControlValueTable
 * parse their fields as soon as they are constructed. Any failure during parsing is rethrown as
 * one InvalidOperationException carrying PSSR.snpubr and the original error. The control value,
 * font program, control value program and substitution tables each set vbgqvg.Tag, then replace
 * vbgqvg with the entry fontData.saeqqy holds under that key before reading.
 */
using System;
using PdfSharpCore;

namespace IronPdf.Extensions
{
    internal class PostTable : wwblmu
    {
        public const string Tag = "post";
        public int FormatType;
        public float ItalicAngle;
        public short UnderlinePosition;
        public short UnderlineThickness;
        public ulong IsFixedPitch;
        public ulong MinMemType42;
        public ulong MaxMemType42;
        public ulong MinMemType1;
        public ulong MaxMemType1;

        public PostTable(wwblms fontData) : base(fontData, wwbpcs.dulxbi(429206))
        {
            Read();
        }

        public void Read()
        {
            try
            {
                // The fields are read in the order they appear in the table, so reordering these
                // lines shifts every value after the change.
                FormatType = vbgqvf.awla();
                // A 16.16 fixed-point value: the integer -786432 becomes -12.0 degrees.
                ItalicAngle = vbgqvf.awla() / 65536f;
                UnderlinePosition = vbgqvf.awlb();
                UnderlineThickness = vbgqvf.awlb();
                IsFixedPitch = vbgqvf.awkx();
                MinMemType42 = vbgqvf.awkx();
                MaxMemType42 = vbgqvf.awkx();
                MinMemType1 = vbgqvf.awkx();
                MaxMemType1 = vbgqvf.awkx();
            }
            catch (Exception ex)
            {
                // Callers see a single exception type for any parse error, with the cause as the
                // inner exception.
                throw new InvalidOperationException(PSSR.snpubr, ex);
            }
        }
    }

    internal class ControlValueTable : wwblmu
    {
        public const string Tag = "cvt ";
        private short[] values;

        public ControlValueTable(wwblms fontData) : base(fontData, wwbpcs.dulxbi(429421))
        {
            vbgqvg.Tag = wwbpcs.dulxbi(429421);
            // After this line, reads use the stored entry, including its Length.
            vbgqvg = fontData.saeqqy[wwbpcs.dulxbi(429421)];
            Read();
        }

        public void Read()
        {
            try
            {
                // Each value takes two bytes: a Length of 10 gives 5 values, an odd trailing byte
                // is ignored, and a Length of 0 gives an empty array.
                int count = vbgqvg.Length / 2;
                values = new short[count];
                for (int index = 0; index < count; index++)
                {
                    // Read through vbgqvf in order, one 16-bit value per slot.
                    values[index] = vbgqvf.awlb();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(PSSR.snpubr, ex);
            }
        }
    }

    internal partial class FontProgramTable : wwblmu
    {
        public const string Tag = "fpgm";
        private byte[] bytes;

        public FontProgramTable(wwblms fontData) : base(fontData, wwbpcs.dulxbi(429416))
        {
            vbgqvg.Tag = wwbpcs.dulxbi(429416);
            // Same switch to the stored entry as in ControlValueTable before ocrein runs.
            vbgqvg = fontData.saeqqy[wwbpcs.dulxbi(429416)];
            ocrein();
        }
    }

    internal partial class ControlValueProgramTable : wwblmu
    {
        public const string Tag = "prep";
        private byte[] bytes;

        public ControlValueProgramTable(wwblms fontData) : base(fontData, wwbpcs.dulxbi(429415))
        {
            vbgqvg.Tag = wwbpcs.dulxbi(429415);
            // Same switch to the stored entry before jiynqs runs.
            vbgqvg = fontData.saeqqy[wwbpcs.dulxbi(429415)];
            jiynqs();
        }
    }

    internal class GlyphSubstitutionTable : wwblmu
    {
        public const string Tag = "GSUB";

        public GlyphSubstitutionTable(wwblms fontData) : base(fontData, wwbpcs.dulxbi(429410))
        {
            vbgqvg.Tag = wwbpcs.dulxbi(429410);
            // Same switch to the stored entry, made before Read is called.
            vbgqvg = fontData.saeqqy[wwbpcs.dulxbi(429410)];
            Read();
        }

        public void Read()
        {
        }
    }
}
