/*
 * Builds a document tree rooted at itself and serializes it. It owns a body (dqutjf), a settings
 * object, an auxiliary object and a compressor that can be swapped. Elements passed to ilsfco
 * either join the body's element list or are written straight into the compressor's stream. ilsfcp
 * escapes and encodes text onto a stream. ilsfcw replaces the compressor according to the level in
 * settings, and ilsfcz writes the header, body, separator, the current compressor's content and
 * the trailer, in that order.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutje : dqutgm
    {
        private static readonly byte[] escapePrefix = dqutdt.lcnfjw("DescendantFonts :: ");
        private static readonly byte[] tableCharPrefix = dqutdt.lcnfjw("ActualText ");
        private static readonly byte[] newLineMarker = dqutdt.lcnfjw("(:Vdyhbugoil*9> :: ");
        private static readonly byte[] placeholderToken = dqutdt.lcnfjw("[CurrentEPDFPageNum]");
        private static readonly byte[] placeholderReplacement = dqutdt.lcnfjw("9eu>TmGpiso2*9>  :: ");
        private static readonly byte[] newLineFallback = dqutdt.lcnfjw("");
        private static readonly byte[] carriageReturnMarker = dqutdt.lcnfjw("(");
        private static readonly byte[] charCodePrefix = dqutdt.lcnfjw(")");
        /// <summary>
        /// Shared by every instance; ilsfcv locks on it around each Next call.
        /// </summary>
        private static readonly Random idRandom = new Random();
        private static readonly byte[] trailer = dqutdt.lcnfjw("/Gi");

        private bool flag;
        private dqutjn compressor;
        private readonly dqutjf body;
        private readonly dqutjg settings;
        private dqutgj lastElement;
        private readonly dqutgn auxiliary;
        /// <summary>
        /// Holds every id that ilsfcv has returned on this instance, so a repeat is rejected;
        /// entries are never removed.
        /// </summary>
        private readonly ArrayList usedIds;

        public dqutje() : base(null)
        {
            // Starts with the same compressor type that level 2 selects in ilsfcw.
            compressor = new dqutjs();
            body = new dqutjf(this);
            settings = new dqutjg(this);
            auxiliary = new dqutgn(this);
            usedIds = new ArrayList();
            // Until this runs, the body's section fields are null and its add and write methods
            // would fail.
            body.ehxicy();
        }

        //returns true on a match
        private static bool MatchesAt(string text, int start, byte[] token)
        {
            for (int index = 0; index < token.Length; index++)
            {
                var textChar = text[start++];
                var tokenByte = token[index];
                if (textChar != tokenByte)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Elements of type dqutji are queued in the body and written later. Any other element is
        /// written at once into the compressor's stream and kept as lastElement. An IOException
        /// during that write is swallowed and leaves lastElement unchanged.
        /// </summary>
        public void ilsfco(dqutgj element)
        {
            try
            {
                if (element is dqutji)
                {
                    body.ehxicz((dqutji) element);
                }
                else
                {
                    if (element is dqutit)
                    {
                        ((dqutit) element).oxdapa(true);
                    }
                    element.ysifim(compressor.udhuin());
                    lastElement = element;
                }
            }
            catch (IOException)
            {
            }
        }

        public void ilsfcp(Stream stream, string text, bool useCharTable, bool keepLineBreaks)
        {
            if (stream == null)
            {
                throw new ArgumentException(
                    "Tried to write a String to a null OutputStream while building a PDF - this could result from trying to build a PDF after dispose() has been called.");
            }

            // Read before the null and empty checks, so settings is consulted even when nothing is
            // written.
            var encodeAscii = settings.byorpt();

            if (text == null)
            {
                return;
            }

            var length = text.Length;
            if (length == 0)
            {
                return;
            }

            for (var index = 0; index < length; index++)
            {
                var ch = text[index];
                // Newline and carriage return map to their markers, with keepLineBreaks choosing
                // between the two newline outputs; any other control character, such as a tab,
                // becomes one space byte.
                if (ch < 32)
                {
                    if (ch == '\n')
                    {
                        stream.Write(keepLineBreaks ? newLineMarker : newLineFallback, 0, (keepLineBreaks ? newLineMarker : newLineFallback).Length);
                    }
                    else if (ch == '\r')
                    {
                        stream.Write(carriageReturnMarker, 0, carriageReturnMarker.Length);
                    }
                    else
                    {
                        stream.WriteByte((byte) 32);
                    }
                }
                else if (ch == '(' || ch == ')' || ch == '\\')
                {
                    // Parentheses and backslash are written after escapePrefix, followed by the
                    // character's own byte.
                    stream.Write(escapePrefix, 0, escapePrefix.Length);
                    stream.WriteByte((byte) ch);
                }
                else if (ch == '[' && length - index >= placeholderToken.Length && MatchesAt(text, index, placeholderToken))
                {
                    // The length check before MatchesAt keeps the comparison inside text. After
                    // the replacement, index skips the rest of the token, and the loop's own
                    // increment covers its last character.
                    stream.Write(placeholderReplacement, 0, placeholderReplacement.Length);
                    index += placeholderToken.Length - 1;
                }
                else if (ch <= 127 && !(ch > dquyjj.rdaihh(673) && encodeAscii))
                {
                    // ASCII is written as one raw byte unless encodeAscii is set and the char is
                    // above the dquyjj.rdaihh(673) threshold.
                    stream.WriteByte((byte) ch);
                }
                else if (useCharTable && ch <= 127)
                {
                    stream.Write(tableCharPrefix, 0, tableCharPrefix.Length);
                    // Each table entry is two bytes, so 'A' (65) reads bytes 130 and 131 of
                    // dqutit.ambckm.
                    stream.Write(dqutit.ambckm, ch * 2, 2);
                }
                else
                {
                    // Reached by non-ASCII characters, and by ASCII above the threshold when
                    // useCharTable is false. For example, 'é' (233) is written as 233 followed by
                    // a space. The short cast makes chars above 32767 negative, so U+FFFF is
                    // written as -1.
                    stream.Write(charCodePrefix, 0, charCodePrefix.Length);
                    var code = ((short) ch).ToString();
                    for (var position = 0; position < code.Length; position++)
                    {
                        stream.WriteByte((byte) code[position]);
                    }

                    stream.WriteByte((byte) 32);
                }
            }
        }

        public bool ilsfcq()
        {
            return flag;
        }

        public dqutjf ilsfcr()
        {
            return body;
        }

        public dqutjg ilsfcs()
        {
            return settings;
        }

        public dqutgj ilsfct()
        {
            return lastElement;
        }

        public dqutgn ilsfcu()
        {
            return auxiliary;
        }

        /// <summary>
        /// Returns a random id from 0 to 9999998 that this instance has not returned before,
        /// retrying by recursion on a repeat.
        /// </summary>
        public int ilsfcv()
        {
            int id;
            lock (idRandom)
            {
                id = idRandom.Next(9999999);
            }
            if (usedIds.Contains(id))
            {
                return ilsfcv();
            }
            usedIds.Add(id);
            return id;
        }

        public void ilsfcw()
        {
            try
            {
                // Levels 1 to 3 each select a compressor type; any other level throws
                // ArgumentException, which the IOException handler below does not catch.
                var level = settings.byorpm();
                switch (level)
                {
                    case 3:
                        compressor = new dqutjr();
                        break;
                    case 2:
                        compressor = new dqutjs();
                        break;
                    case 1:
                        compressor = new dqutjq();
                        break;
                    default:
                        throw new ArgumentException("Unknown compression level: ");
                }
            }
            catch (IOException)
            {
                // If reading the level fails with an IOException, the level-2 default is used.
                compressor = new dqutjs();
            }
        }

        public void ilsfcx(Stream output)
        {
            if (ilsfcs().byorpx())
            {
                output.WriteByte((byte) '\n');
            }
        }

        public void ilsfcy(bool value)
        {
            flag = value;
        }

        /// <summary>
        /// Left empty; this object's output is produced by ilsfcz.
        /// </summary>
        public override void ysifim(Stream chuw)
        {
        }

        /// <summary>
        /// Writes in a fixed order: header, body, separator, compressed content, then trailer. An
        /// IOException stops the write partway, leaves partial output and is passed on to the
        /// caller.
        /// </summary>
        public void ilsfcz(Stream output)
        {
            output.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);
            body.ysifim(output);
            output.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);
            compressor.udhuio(output);
            output.Write(trailer, 0, trailer.Length);
        }
    }
}
