/*
 * Acts as a writer document that owns a body, settings and an object registry, and writes elements
 * through a replaceable output strategy. Add stores lvmtbe entries in the body for later output
 * and writes every other element at once to the strategy's stream. WriteEscaped turns text into
 * bytes one character at a time, substituting control characters, prefixing a few chosen ones,
 * replacing one byte sequence, and falling back to hex or decimal escapes. NextUniqueIdentifier
 * hands out random values not returned before by the same instance. SelectOutputStrategy picks the
 * strategy from the settings' mode.
 */
namespace IronPdf.Extensions
{
    internal class PdfWriterDocument : lvmsyi
    {
        private static readonly byte[] escapePrefix;

        private static readonly byte[] hexPrefix;

        private static readonly byte[] alternateLineBreak;

        private static readonly byte[] replacedSequence;

        private static readonly byte[] sequenceReplacement;

        private static readonly byte[] defaultLineBreak;

        private static readonly byte[] separatorReplacement;

        private static readonly byte[] numericPrefix;

        /// <summary>
        /// Shared by every instance, which is why NextUniqueIdentifier locks it before use.
        /// </summary>
        private static readonly System.Random random;

        private static readonly byte[] reservedBytes;

        private readonly PdfDocumentBody body;

        private readonly PdfWriterSettings settings;

        private readonly lvmsyj objectRegistry;

        private readonly System.Collections.ArrayList usedIdentifiers;

        private bool marked;

        private lvmtbj outputStrategy;

        private lvmsyf lastElement;

        /// <summary>
        /// settings is assigned last, so GetSettings() returns null until the constructor has
        /// finished, including while body.avhs() runs.
        /// </summary>
        public PdfWriterDocument() : base(null)
        {
            outputStrategy = new lvmtbo();
            objectRegistry = new lvmsyj(this);
            body = new PdfDocumentBody(this);
            body.avhs();
            usedIdentifiers = new System.Collections.ArrayList();
            settings = new PdfWriterSettings(this);
        }

        /// <summary>
        /// Only non-lvmtbe elements reach the stream here. lvmtap elements get pkuyfu called before
        /// they are written.
        /// </summary>
        public void Add(lvmsyf element)
        {
            lvmtbe entry = element as lvmtbe;
            if (entry != null)
            {
                body.AddElement(entry);
                return;
            }

            lvmtap taggedElement = element as lvmtap;
            if (taggedElement != null)
                taggedElement.pkuyfu(lvmxrj.dykfqh(1) != 0);

            // An IOException while writing is passed on to the caller, and lastElement then
            // keeps the previous element.
            element.ytbnwn(outputStrategy.yntquy());
            lastElement = element;
        }

        /// <summary>
        /// A null stream throws even when text is null. Null or empty text writes nothing.
        /// </summary>
        public void WriteEscaped(System.IO.Stream stream, string text, bool useHexEscapes, bool useAlternateLineBreak)
        {
            if (stream == null)
                throw new System.ArgumentException(lvmxri.dykfqh(311663));
            bool escapeExtended = settings.ShouldEscapeExtendedCharacters();
            if (text == null)
                return;
            int length = text.Length;
            if (length == 0)
                return;

            // Each character is handled by the first branch that matches, so the order of the
            // checks decides the output.
            for (int index = lvmxrj.dykfqh(0); index < length; index += lvmxrj.dykfqh(1))
            {
                char character = text[index];
                // Characters below this bound never appear raw in the output. Each becomes a line
                // break, the separator replacement or a single closing byte.
                if (character < lvmxrj.dykfqh(36))
                {
                    if (character == lvmxrj.dykfqh(13))
                    {
                        byte[] lineBreak = useAlternateLineBreak ? alternateLineBreak : defaultLineBreak;
                        stream.Write(lineBreak, lvmxrj.dykfqh(0), lineBreak.Length);
                    }
                    else if (character == lvmxrj.dykfqh(29))
                    {
                        stream.Write(separatorReplacement, lvmxrj.dykfqh(0), separatorReplacement.Length);
                    }
                    else
                    {
                        stream.WriteByte((byte)lvmxrj.dykfqh(114));
                    }
                    continue;
                }

                // These three characters are written as escapePrefix followed by the character
                // itself as one byte.
                if (character == lvmxrj.dykfqh(141) || character == lvmxrj.dykfqh(47) || character == lvmxrj.dykfqh(49))
                {
                    stream.Write(escapePrefix, lvmxrj.dykfqh(0), escapePrefix.Length);
                    stream.WriteByte((byte)character);
                    continue;
                }

                // The remaining-length check comes first so that MatchesAt never reads past the
                // end of text. On a match, index advances by the pattern length less one step and
                // the loop adds the last step. For a 3-byte pattern matched at index 5, the next
                // character read is at index 8.
                if (character == lvmxrj.dykfqh(95) && length - index >= replacedSequence.Length && MatchesAt(text, index, replacedSequence))
                {
                    stream.Write(sequenceReplacement, lvmxrj.dykfqh(0), sequenceReplacement.Length);
                    index += replacedSequence.Length - lvmxrj.dykfqh(1);
                    continue;
                }

                // Characters up to this bound are written raw, unless extended escaping is on and
                // the character is above the second bound.
                if (character <= lvmxrj.dykfqh(25) && !(character > lvmxrj.dykfqh(170) && escapeExtended))
                {
                    stream.WriteByte((byte)character);
                    continue;
                }

                // Copies a fixed-width slice of the shared table lvmtap.gkdofx, whose offset is
                // the character value times that width.
                if (useHexEscapes && character <= lvmxrj.dykfqh(25))
                {
                    stream.Write(hexPrefix, lvmxrj.dykfqh(0), hexPrefix.Length);
                    stream.Write(lvmtap.gkdofx, character * lvmxrj.dykfqh(7), lvmxrj.dykfqh(7));
                    continue;
                }

                // Fallback: the prefix, then the decimal digits of the value, then a closing byte.
                // Casting to int keeps every character value non-negative, so no '-' is written.
                stream.Write(numericPrefix, lvmxrj.dykfqh(0), numericPrefix.Length);
                // For example, character value 233 gives numericPrefix, then the bytes '2', '3',
                // '3', then the closing byte.
                string digits = ((int)character).ToString();
                for (int digit = lvmxrj.dykfqh(0); digit < digits.Length; digit += lvmxrj.dykfqh(1))
                    stream.WriteByte((byte)digits[digit]);
                stream.WriteByte((byte)lvmxrj.dykfqh(114));
            }
        }

        public bool IsMarked() => marked;

        public PdfDocumentBody GetBody() => body;

        public PdfWriterSettings GetSettings() => settings;

        public lvmsyf GetLastElement() => lastElement;

        public lvmsyj GetObjectRegistry() => objectRegistry;

        /// <summary>
        /// Redraws until the value is not in usedIdentifiers, then records it. A single instance
        /// can therefore hand out at most as many identifiers as the range holds.
        /// </summary>
        public int NextUniqueIdentifier()
        {
            int identifier;
            do
            {
                lock (random)
                {
                    identifier = random.Next(lvmxrj.dykfqh(1253));
                }
            }
            while (usedIdentifiers.Contains(identifier));

            usedIdentifiers.Add(identifier);
            return identifier;
        }

        /// <summary>
        /// The mode minus an offset selects the strategy: 0 gives lvmtbm, 1 gives lvmtbo and 2
        /// gives lvmtbn. Any other value throws ArgumentException, which is not caught here. An
        /// IOException during selection falls back to lvmtbo.
        /// </summary>
        public void SelectOutputStrategy()
        {
            try
            {
                int mode = settings.GetMode();
                switch (mode - lvmxrj.dykfqh(1))
                {
                    case 2:
                        {
                            outputStrategy = new lvmtbn();
                            break;
                        }

                    case 1:
                        {
                            outputStrategy = new lvmtbo();
                            break;
                        }

                    case 0:
                        {
                            outputStrategy = new lvmtbm();
                            break;
                        }

                    default:
                        {
                            throw new System.ArgumentException(lvmxri.dykfqh(311678));
                        }
                }
            }
            catch (System.IO.IOException)
            {
                outputStrategy = new lvmtbo();
            }
        }

        /// <summary>
        /// Writes one byte, and only when the separator setting is on.
        /// </summary>
        public void WriteOptionalSeparator(System.IO.Stream stream)
        {
            if (GetSettings().ShouldWriteSeparator())
                stream.WriteByte((byte)lvmxrj.dykfqh(13));
        }

        public void SetMarked(bool value) => marked = value;

        /// <summary>
        /// The document itself writes nothing. Output goes through Add and the body.
        /// </summary>
        public override void ytbnwn(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// Compares each UTF-16 character with one pattern byte by numeric value. The caller must
        /// ensure that text holds pattern.Length characters from index onward.
        /// </summary>
        private static bool MatchesAt(string text, int index, byte[] pattern)
        {
            for (int offset = lvmxrj.dykfqh(0); offset < pattern.Length; offset += lvmxrj.dykfqh(1))
            {
                if (text[index++] != pattern[offset])
                    return lvmxrj.dykfqh(0) != 0;
            }

            return lvmxrj.dykfqh(1) != 0;
        }
    }
}
