/*
 * Turns document elements and strings into bytes on a stream. The constructor builds the content,
 * the header (running its Initialize), the settings and a default mumdzi output mode, which
 * SelectOutputMode can later replace. WriteElement routes mumdyy elements into the header's info
 * group; every other element is written to the output mode's stream and remembered as the last
 * element. Encode rewrites a string one character at a time into tokens, escapes, hex or decimal
 * forms, or raw bytes. NextUniqueId hands out random ids that do not repeat within one writer.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes document text and elements to an output stream.
    /// </summary>
    internal sealed class DocumentWriter : mumdwc
    {
        /// <summary>
        /// Byte arrays built once when the type loads; Encode writes them unchanged as tokens and
        /// prefixes.
        /// </summary>
        static readonly byte[] escapePrefix = mumdtj.vqkxrf(mumfwt.eyypbu("", 63439));
        static readonly byte[] hexPrefix = mumdtj.vqkxrf(mumfwt.eyypbu("", 63575));
        static readonly byte[] breakTokenSixBit = mumdtj.vqkxrf(mumfwt.eyypbu("", 63149));
        static readonly byte[] matchSequence = mumdtj.vqkxrf(mumfwt.eyypbu("", 58088));
        static readonly byte[] matchReplacement = mumdtj.vqkxrf(mumfwt.eyypbu("", 59828));
        static readonly byte[] breakToken = mumdtj.vqkxrf(mumfwt.eyypbu("", 62640));
        static readonly byte[] tabToken = mumdtj.vqkxrf(mumfwt.eyypbu("", 60080));
        static readonly byte[] unicodePrefix = mumdtj.vqkxrf(mumfwt.eyypbu("", 57351));
        /// <summary>
        /// Shared by every writer, so NextUniqueId locks it before each draw.
        /// </summary>
        static readonly System.Random rand = new System.Random();
        static readonly byte[] extraToken = mumdtj.vqkxrf(mumfwt.eyypbu("", 62733));

        private bool option;
        private mumdzd outputMode;
        private readonly DocumentHeader header;
        private readonly mumdyw settings;
        /// <summary>
        /// Set only by WriteElement for elements that were actually written; mumdyy elements leave
        /// it unchanged.
        /// </summary>
        private mumdvz lastElement;
        private readonly mumdwd content;
        /// <summary>
        /// Per-writer list of ids already returned by NextUniqueId.
        /// </summary>
        private readonly ArrayList usedIds;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentWriter"/> class.
        /// </summary>
        public DocumentWriter()
            : base(null)
        {
            outputMode = new mumdzi();
            content = new mumdwd(this);
            header = new DocumentHeader(this);
            header.Initialize();
            usedIds = new ArrayList();
            settings = new mumdyw(this);
        }

        /// <summary>
        /// Checks whether the bytes occur in the string at the given offset.
        /// </summary>
        private static bool Matches(string str, int offset, byte[] b)
        {
            // Compares each char with a byte by numeric value. The caller must ensure offset plus
            // b.Length does not exceed the string length; Encode checks this before calling.
            for (int i = 0; i < b.Length; i++)
            {
                var d = str[offset++];
                var c = b[i];
                if (d != c)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the specified element.
        /// </summary>
        public void WriteElement(mumdvz element)
        {
            var info = element as mumdyy;
            if (info != null)
            {
                header.AddInfo(info);
                return;
            }
            var marked = element as mumdyj;
            if (marked != null)
            {
                // Marked elements are flagged with ntaquz(true) before they are written.
                marked.ntaquz(true);
            }
            element.xtysvf(outputMode.nhrrdq());
            lastElement = element;
        }

        /// <summary>
        /// Encodes the specified data.
        /// </summary>
        public void Encode(Stream stream, string original, bool sanitise, bool sixBit)
        {
            // The stream check comes first, so a null stream throws even when the text is null or
            // empty.
            if (stream == null)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 59468));
            }
            bool protection = settings.envdvt();
            if (original == null)
                return;
            int size = original.Length;
            if ((size == 0 ? 0 : 1) == 0)
                return;
            byte[] chars = null;
            for (int i = 0; i < size; i++)
            {
                char ins = original[i];
                // Characters below this bound are handled first: two specific codes become tokens,
                // and every other code in this range becomes the single byte mumfwq.eyypbk(110).
                if (ins < mumfwq.eyypbk(38))
                {
                    if (ins == mumfwq.eyypbk(17))
                    {
                        // sixBit only chooses which of the two break tokens is written.
                        chars = sixBit ? breakTokenSixBit : breakToken;
                        stream.Write(chars, 0, chars.Length);
                        continue;
                    }
                    if (ins == mumfwq.eyypbk(34))
                    {
                        stream.Write(tabToken, 0, tabToken.Length);
                        continue;
                    }
                    stream.WriteByte((byte)mumfwq.eyypbk(110));
                    continue;
                }
                // Each of these three characters is written as escapePrefix followed by the
                // character itself as one byte.
                if (ins == mumfwq.eyypbk(136) || ins == mumfwq.eyypbk(66) || ins == mumfwq.eyypbk(68))
                {
                    stream.Write(escapePrefix, 0, escapePrefix.Length);
                    stream.WriteByte((byte)ins);
                    continue;
                }
                // The remaining-length check keeps Matches from reading past the end of the
                // string.
                if (ins == mumfwq.eyypbk(91) && size - i >= matchSequence.Length)
                {
                    if (Matches(original, i, matchSequence))
                    {
                        stream.Write(matchReplacement, 0, matchReplacement.Length);
                        // The skip is one short of the sequence length because the loop's i++ adds
                        // the last step. For example, a 4-character match at i = 10 sets i to 13,
                        // and the loop moves on to 14.
                        i += matchSequence.Length - 1;
                        continue;
                    }
                }
                // A character within the bound is written as one byte, unless protection is on and
                // the code lies above the second bound.
                if (ins <= mumfwq.eyypbk(28) && !(ins > mumfwq.eyypbk(1159) & protection))
                {
                    stream.WriteByte((byte)ins);
                    continue;
                }
                // Reached within the bound only when protection excluded the character. In that
                // case it writes hexPrefix and a fixed-width entry from mumdyj.bjrgfb, where the
                // entry for code n starts at n times the width.
                if (sanitise && ins <= mumfwq.eyypbk(28))
                {
                    stream.Write(hexPrefix, 0, hexPrefix.Length);
                    stream.Write(mumdyj.bjrgfb, ins * mumfwq.eyypbk(6), mumfwq.eyypbk(6));
                    continue;
                }
                // Every other character becomes unicodePrefix, the decimal digits of its code as
                // ASCII bytes, and the same terminator byte used above. For example, code 8212 is
                // written as the bytes of "8212" followed by that byte.
                stream.Write(unicodePrefix, 0, unicodePrefix.Length);
                string theOutput = ((int)ins).ToString();
                for (int h = 0; h < theOutput.Length; h++)
                {
                    stream.WriteByte((byte)theOutput[h]);
                }
                stream.WriteByte((byte)mumfwq.eyypbk(110));
            }
        }

        public bool GetOption()
        {
            return option;
        }

        public DocumentHeader GetHeader()
        {
            return header;
        }

        public mumdyw GetSettings()
        {
            return settings;
        }

        public mumdvz GetLastElement()
        {
            return lastElement;
        }

        public mumdwd GetContent()
        {
            return content;
        }

        /// <summary>
        /// Returns a random identifier that has not been handed out before.
        /// </summary>
        public int NextUniqueId()
        {
            // Ids are drawn from zero up to, but not including, mumfwq.eyypbk(3699), and the draw
            // repeats until one is absent from usedIds.
            int id;
            do
            {
                lock (rand)
                {
                    id = rand.Next(mumfwq.eyypbk(3699));
                }
            }
            while (usedIds.Contains(id));
            usedIds.Add(id);
            return id;
        }

        /// <summary>
        /// Chooses the output mode from the settings.
        /// </summary>
        public void SelectOutputMode()
        {
            try
            {
                int level = settings.envdvm();
                // Levels 3, 2 and 1 select mumdzh, mumdzi and mumdzg. Any other level throws an
                // ArgumentException, which the IOException handler below does not catch.
                switch (level)
                {
                    case 3:
                        outputMode = new mumdzh();
                        break;
                    case 2:
                        outputMode = new mumdzi();
                        break;
                    case 1:
                        outputMode = new mumdzg();
                        break;
                    default:
                        throw new ArgumentException(mumfwt.eyypbu("", 59032));
                }
            }
            catch (IOException)
            {
                // If reading the level throws an IOException, the writer falls back to the same
                // mumdzi mode the constructor sets.
                outputMode = new mumdzi();
            }
        }

        public void WriteBreakIfEnabled(Stream stream)
        {
            // Writes one byte, mumfwq.eyypbk(17), only when the settings' envdvx reports true.
            if (GetSettings().envdvx())
            {
                stream.WriteByte((byte)mumfwq.eyypbk(17));
            }
        }

        public void SetOption(bool value)
        {
            option = value;
        }

        public override void xtysvf(Stream stream)
        {
        }
    }
}
