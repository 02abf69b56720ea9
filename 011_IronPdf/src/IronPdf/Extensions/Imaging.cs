/*
 * Converts a binary font metrics record, read through a mumefi reader, into a text metrics listing
 * written to a stream. epdfud creates the converter, calls epdftu, then writes four sections in a
 * fixed order: header, character metrics, kerning pairs and trailer. The writers move the reader
 * to stored offsets before reading, so each section reads its own region regardless of where the
 * previous one stopped. Every number goes out through WriteValue, so every value on a line has the
 * same leading separator.
 */
#pragma warning disable RCS1036
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A subclass of <see cref="Exception"/>
    /// </summary>
    internal sealed class FontMetricsException : Exception
    {
        public FontMetricsException() { }
        /// <summary>
        /// Only passes the message to Exception; the parameterless constructor leaves it to the
        /// base default.
        /// </summary>
        public FontMetricsException(string message)
            : base(message) { }
    }

    internal sealed partial class mumefb
    {
        private short ascender;
        private short ascent;
        private short avgWidth;
        private int headerLength;
        private int bitsOffset;
        private byte underline;
        private short capHeight;
        private byte charSet;
        private int charTableOffset;
        private string copyright;
        private byte strikeOut;
        private short descender;
        private int bitsPointer;
        private readonly Encoding encoding;
        private short points;
        private short verticalResolution;
        private int deviceOffset;
        private int firstChar;
        private int faceOffset;
        private int extensionMetricsOffset;
        private short horizontalResolution;
        private readonly mumefi input;
        private short internalLeading;
        /// <summary>
        /// Set by WriteHeader and read only there, to choose between the two values written after
        /// the pitch keyword.
        /// </summary>
        private bool isMonospaced;
        private byte italic;
        private int kernPairsOffset;
        private byte pitchAndFamily;
        private int lastChar;
        private short maxWidth;
        private readonly StreamWriter output;
        private byte defaultChar;
        private short version;
        private short fontType;
        private short pixelWidth;
        private int trackKernOffset;
        private int reserved1;
        private int reserved2;
        private short pixelHeight;
        private byte breakChar;
        private short externalLeading;
        private short widthBytes;
        private short weight;
        private short extensionLength;
        /// <summary>
        /// Indexed by character code from firstChar to lastChar, so its length must exceed
        /// lastChar; zero means the code has no standard position.
        /// </summary>
        private readonly int[] winToStandard;
        /// <summary>
        /// Indexed by raw character codes, both for character metrics and for kerning pair members;
        /// a null entry makes WriteCharMetric leave the name out.
        /// </summary>
        private readonly string[] winCharNames;
        private int[] extentTable;
        private short xHeight;

        /// <summary>
        /// The section writers are called in output order, and the final Flush pushes the
        /// StreamWriter's buffered text to the stream; without it the tail of the output could stay
        /// unwritten.
        /// </summary>
        public static void epdfud(mumefi reader, Stream stream)
        {
            mumefb a = new mumefb(reader, stream);
            a.epdftu();
            a.WriteHeader();
            a.WriteCharMetrics();
            a.WriteKerningTable();
            a.WriteTrailer();

            a.output.Flush();
        }

        // Writes the metrics line of a single character
        private void WriteCharMetric(int code, int width, string name)
        {
            // The code, then the width, then an optional name, each behind its own literal, and a
            // line-ending literal at the end.
            output.Write(mumfwt.eyypbu("", 59273));
            WriteValue(code);
            output.Write(mumfwt.eyypbu("", 63350));
            WriteValue(width);
            if (name != null)
            {
                output.Write(mumfwt.eyypbu("", 57361));
                output.Write(name);
            }
            output.Write(mumfwt.eyypbu("", 60857));
        }

        private void WriteValue(int value)
        {
            // The separator character is written before the number, so callers never add a
            // separator of their own.
            output.Write((char)mumfwq.eyypbk(38));
            output.Write(value);
        }

        private void WriteCharMetrics()
        {
            // Inclusive range, for example firstChar 32 and lastChar 255 give 224 widths read one
            // after another from charTableOffset.
            int count = lastChar - firstChar + 1;
            int[] widths = new int[count];
            input.clmamq(charTableOffset);
            for (int i = 0; i < count; i += 1)
            {
                widths[i] = input.clmamo();
            }

            // Reverse map from standard position to character code, filled only for charSet 0;
            // when two codes share a position the later code wins, and position 0 or code 0 cannot
            // be recorded because zero marks an empty slot.
            int[] standardToWin = new int[mumfwq.eyypbk(19)];
            if (charSet == 0)
            {
                for (int c = firstChar; c <= lastChar; c += 1)
                {
                    if (winToStandard[c] != 0)
                    {
                        standardToWin[winToStandard[c]] = c;
                    }
                }
            }

            output.Write(mumfwt.eyypbu("", 61628));
            WriteValue(count);
            output.Write('\n');

            // For a non-zero charSet, every character with a non-zero width is written under its
            // own code and without a name.
            if (charSet != 0)
            {
                for (int c = firstChar; c <= lastChar; c += 1)
                {
                    if (widths[c - firstChar] != 0)
                    {
                        WriteCharMetric(c, widths[c - firstChar], null);
                    }
                }
            }
            else
            {
                // First pass in standard order, for example a character mapped to position 65 is
                // written with code 65 even when its width is zero.
                for (int code = 0; code < mumfwq.eyypbk(19); code += 1)
                {
                    int c = standardToWin[code];
                    if (c != 0)
                    {
                        WriteCharMetric(code, widths[c - firstChar], winCharNames[c]);
                        // Zeroing the width marks the character as already written, so the second
                        // loop emits only unmapped characters.
                        widths[c - firstChar] = 0;
                    }
                }

                for (int c = firstChar; c <= lastChar; c += 1)
                {
                    if (widths[c - firstChar] != 0)
                    {
                        // Leftover characters get code -1 and keep their name; characters whose
                        // width is zero are dropped here.
                        WriteCharMetric(-1, widths[c - firstChar], winCharNames[c]);
                    }
                }
            }

            output.Write(mumfwt.eyypbu("", 60288));
        }

        private void WriteHeader()
        {
            output.Write(mumfwt.eyypbu("", 57772));
            if (copyright.Length > 0)
            {
                output.Write(string.Concat(mumfwt.eyypbu("", 60946), copyright, mumfwt.eyypbu("", 58911)));
            }
            output.Write(mumfwt.eyypbu("", 59916));

            // The face name is read at faceOffset and reused below, both for the name fields and
            // for the substring checks on weight and slant.
            input.clmamq(faceOffset);
            string a = ReadString();
            output.Write(a);
            output.Write(mumfwt.eyypbu("", 59846));
            if (charSet != 0)
            {
                output.Write(mumfwt.eyypbu("", 63491));
            }
            else
            {
                output.Write(mumfwt.eyypbu("", 59236));
            }

            // Writes the face name again with each character from eyypbk(97) replaced by the
            // character WriteValue uses as its separator.
            output.Write(string.Concat(mumfwt.eyypbu("", 63577), a.Replace((char)mumfwq.eyypbk(97), (char)mumfwq.eyypbk(38))));
            if (deviceOffset != 0)
            {
                input.clmamq(deviceOffset);
                output.Write(string.Concat(mumfwt.eyypbu("", 63029), ReadString()));
            }

            output.Write(mumfwt.eyypbu("", 59207));
            // The first matching branch wins, so a high weight or the first substring beats every
            // later test; weight 0 is kept out of the second test, so a zero weight never forces
            // that branch.
            if (weight > mumfwq.eyypbk(4214) || a.IndexOf(mumfwt.eyypbu("", 60393), (StringComparison)mumfwq.eyypbk(29)) >= 0)
            {
                output.Write(mumfwt.eyypbu("", 58685));
            }
            else if (weight < mumfwq.eyypbk(2354) && weight != 0 || a.IndexOf(mumfwt.eyypbu("", 59005), (StringComparison)mumfwq.eyypbk(29)) >= 0)
            {
                output.Write(mumfwt.eyypbu("", 59338));
            }
            else if (a.IndexOf(mumfwt.eyypbu("", 57806), (StringComparison)mumfwq.eyypbk(29)) >= 0)
            {
                output.Write(mumfwt.eyypbu("", 62601));
            }
            else
            {
                output.Write(mumfwt.eyypbu("", 60033));
            }

            output.Write(mumfwt.eyypbu("", 62248));
            // A non-zero italic byte or a matching substring in the face name selects the first
            // value.
            if (italic != 0 || a.IndexOf(mumfwt.eyypbu("", 60675), (StringComparison)mumfwq.eyypbk(29)) >= 0)
            {
                output.Write(mumfwt.eyypbu("", 60556));
            }
            else
            {
                output.Write(mumfwt.eyypbu("", 59858));
            }

            output.Write(mumfwt.eyypbu("", 59914));
            // The font counts as monospaced when the low pitch bit is clear or the average width
            // equals the maximum width.
            if ((pitchAndFamily & 1) == 0 || avgWidth == maxWidth)
            {
                output.Write(mumfwt.eyypbu("", 61680));
                isMonospaced = true;
            }
            else
            {
                output.Write(mumfwt.eyypbu("", 63175));
                isMonospaced = false;
            }

            output.Write(mumfwt.eyypbu("", 60181));
            if (isMonospaced)
            {
                WriteValue(mumfwq.eyypbk(4215));
            }
            else
            {
                WriteValue(mumfwq.eyypbk(4216));
            }
            // The box values come from the header: the descender is negated after adding an
            // offset, and the width gets a fixed 10, so a maxWidth of 1000 gives 1010.
            WriteValue(-(descender + mumfwq.eyypbk(29)));
            WriteValue(maxWidth + 10);
            WriteValue(ascent + mumfwq.eyypbk(29));

            output.Write(mumfwt.eyypbu("", 61580));
            WriteValue(capHeight);
            output.Write(mumfwt.eyypbu("", 63605));
            WriteValue(xHeight);
            output.Write(mumfwt.eyypbu("", 61938));
            WriteValue(descender);
            output.Write(mumfwt.eyypbu("", 62973));
            WriteValue(ascender);
            output.Write('\n');
        }

        private void WriteKerningTable()
        {
            // A zero offset means no kerning table, and the section is left out entirely.
            if (kernPairsOffset == 0)
            {
                return;
            }

            input.clmamq(kernPairsOffset);
            int pairCount = input.clmamo();
            int usedPairs = 0;
            // Each pair is stored flat as three ints (first code, second code, amount), so
            // pairCount 2 gives six slots read in that order.
            int[] pairs = new int[pairCount * 3];
            int index = 0;
            while (index < pairs.Length)
            {
                pairs[index++] = input.clmalq();
                pairs[index++] = input.clmalq();
                int amount = input.clmamj();
                pairs[index++] = amount;
                if (amount != 0)
                {
                    usedPairs += 1;
                }
            }

            // When every amount is zero the section is left out, which also keeps an empty table
            // from being written.
            if (usedPairs == 0)
            {
                return;
            }

            output.Write(mumfwt.eyypbu("", 62738));
            // usedPairs counts only non-zero amounts, so the written count matches the lines the
            // loop below emits.
            WriteValue(usedPairs);
            output.Write('\n');
            for (int i = 0; i < pairs.Length; i += 3)
            {
                if (pairs[i + 2] != 0)
                {
                    output.Write(mumfwt.eyypbu("", 63007));
                    // Pair members are written by name, looked up in winCharNames by their raw
                    // codes.
                    output.Write(winCharNames[pairs[i]]);
                    output.Write((char)mumfwq.eyypbk(38));
                    output.Write(winCharNames[pairs[i + 1]]);
                    WriteValue(pairs[i + 2]);
                    output.Write('\n');
                }
            }
            output.Write(mumfwt.eyypbu("", 63703));
        }

        private void WriteTrailer()
        {
            output.Write(mumfwt.eyypbu("", 60679));
        }

        // Reads a zero-terminated string
        private string ReadString()
        {
            StringBuilder a = new StringBuilder();
            while (true)
            {
                // Stops at a zero terminator or at any negative value; each value becomes one char
                // directly, with no decoding.
                int b = input.clmalq();
                if (b <= 0)
                {
                    break;
                }
                a.Append((char)b);
            }
            return a.ToString();
        }
    }
}
