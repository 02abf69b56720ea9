/*
 * Holds one writing context: the constructor builds a default writer, a settings object, a body
 * part and a helper, each given this instance as owner, and the body's tables are created before
 * anything can be added. Add sends oqlfwi items into the body and serializes every other element
 * through the current writer's stream. tekvdr(Stream, string, bool, bool) turns text into bytes,
 * one escaping rule per character. avaz swaps the writer according to the settings mode, and avay
 * issues random keys that this instance has not returned before.
 */
using System.IO;
using System;
using System.Collections;

namespace IronPdf.Extensions {
    internal sealed class oqlfwe : oqlftm
    {
	
		/// <summary>
		/// Replaced by avaz; Add writes into the stream obtained from it, so an element goes to
		/// whichever writer is current when it is added.
		/// </summary>
		private oqlfwn writer;
	
		private bool enabled;
		
		/// <summary>
		/// Updated only after an element is written without an IOException, so a failed write
		/// leaves the previous element here.
		/// </summary>
		private oqlftj lastElement;
		private readonly oqlfwf body;
		private readonly oqlfwg settings;
		private readonly oqlftn helper;
		/// <summary>
		/// Holds every key returned by avay, so keys are unique per instance but not across
		/// instances.
		/// </summary>
		private readonly ArrayList usedKeys;

		private static readonly byte[] EscapePrefix = oqlfqt.auxk(oqlkwk.mkhgyn(291227));
		private static readonly byte[] HexEscapePrefix = oqlfqt.auxk(oqlkwk.mkhgyn(291201));
		private static readonly byte[] AlternateBreak = oqlfqt.auxk(oqlkwk.mkhgyn(291202));
		private static readonly byte[] ClosingSequence = oqlfqt.auxk(oqlkwk.mkhgyn(291323));
		private static readonly byte[] ClosingReplacement = oqlfqt.auxk(oqlkwk.mkhgyn(291219));
		private static readonly byte[] DefaultBreak = oqlfqt.auxk(oqlkwk.mkhgyn(291307));
		private static readonly byte[] ControlReplacement = oqlfqt.auxk(oqlkwk.mkhgyn(291309));
		private static readonly byte[] NumericEscapePrefix = oqlfqt.auxk(oqlkwk.mkhgyn(291204));
		private static readonly byte[] ReservedToken = oqlfqt.auxk(oqlkwk.mkhgyn(291221));
		/// <summary>
		/// Shared by all instances and locked on use because Random is not thread-safe.
		/// </summary>
		private static readonly Random KeyRandom = new Random();

		public oqlfwe ()
			:
			base(null)
		{
			writer = new oqlfws();
			settings = new oqlfwg(this);
			body = new oqlfwf(this);
			// Must run before any Add, since it creates the collection that oqlfwi items are
			// forwarded into.
			body.rnuwcp();
			helper = new oqlftn(this);
			usedKeys = new ArrayList();
		}
	
        /// <summary>
        /// Compares each pattern byte with the character at consecutive offsets; the caller must
        /// ensure offset plus pattern length stays within the text, or indexing throws.
        /// </summary>
        private static bool MatchesAt(string text, int offset, byte[] pattern)
        {
            for (int index = 0; index < pattern.Length; index++) {

                char current = text[offset];
                offset = offset + 1;
                byte expected = pattern[index];

                if (current != expected) {
                    return false;
                }
            }
            return true;
        }

        public void Add(oqlftj element)
        {
            try
            {
                switch (element) {
                    // These items are handed to the body and return early, so they are neither
                    // written nor recorded as lastElement.
                    case oqlfwi item: {
                        body.rnuwcp(item);
                        return;
                    }
                    case oqlfvt content: {
                        // The element is flagged and then falls through to be written like any
                        // other element.
                        content.fiqaas(true);
                        break;
                    }
                }

                // An IOException here is swallowed, so the element is dropped silently and
                // lastElement keeps its old value.
                element.yasrdg(writer.wqbjfl());
                lastElement = element;
            }
            catch (IOException)
            {
            }
        }

        public void tekvdr(Stream stream, string text, bool allowHex, bool alternateBreak)
        {
            // A null stream throws, but null or empty text afterwards just writes nothing.
            if (stream == null)
                throw new ArgumentException(oqlkwk.mkhgyn(291248));
            bool strict = settings.avbj();
            if (text == null)
                return;

            int length = text.Length;
            if (length == 0)
                return;
            byte[] breakBytes = null;
            for (int index = 0; index < length; ++index) {
                char ch = text[index];
                // Characters below this bound are handled first: two specific ones become
                // multi-byte sequences, with the break chosen by alternateBreak, and the rest
                // become one fixed byte.
                if (ch < oqlkwl.mkhgyn(36)) {

                    if (ch == oqlkwl.mkhgyn(14)) {
                        breakBytes = alternateBreak ? AlternateBreak : DefaultBreak;
                        stream.Write(breakBytes, 0, breakBytes.Length);
                    }
                    else if (ch == oqlkwl.mkhgyn(31)) {
                        stream.Write(ControlReplacement, 0, ControlReplacement.Length);
                    }
                    else {
                        stream.WriteByte((byte) oqlkwl.mkhgyn(113));
                    }
                    continue;
                }

                // These three characters are written as EscapePrefix followed by their own low
                // byte.
                if (ch == oqlkwl.mkhgyn(139) || ch == oqlkwl.mkhgyn(67) || ch == oqlkwl.mkhgyn(69)) {
                    stream.Write(EscapePrefix, 0, EscapePrefix.Length);
                    stream.WriteByte((byte) ch);
                    continue;
                }
                // The remaining-length check keeps MatchesAt inside the text; on a match the whole
                // sequence is replaced and index jumps to its last character, so the loop's
                // increment moves past it.
                if (ch == oqlkwl.mkhgyn(93) && length - index >= ClosingSequence.Length && MatchesAt(text, index, ClosingSequence)) {
                    stream.Write(ClosingReplacement, 0, ClosingReplacement.Length);
                    index += ClosingSequence.Length - 1;
                    continue;
                }
                // Characters up to the bound go out as a single byte, except those above the
                // second bound when the strict setting is on.
                if (ch <= oqlkwl.mkhgyn(25) && !(ch > oqlkwl.mkhgyn(169) && strict)) {
                    stream.WriteByte((byte) ch);
                    continue;
                }
                // With allowHex, those strict-excluded characters use two bytes from a table
                // holding two entries per code, read at offset ch * 2.
                if (allowHex && ch <= oqlkwl.mkhgyn(25)) {
                    stream.Write(HexEscapePrefix, 0, HexEscapePrefix.Length);
                    stream.Write(oqlfvt.cmwxgw, ch * 2, 2);
                    continue;
                }

                // Other characters are written as prefix, decimal digits and a terminating byte;
                // for code 8364 the digits are "8364", while codes above 32767 turn negative in
                // the short cast and gain a leading minus.
                stream.Write(NumericEscapePrefix, 0, NumericEscapePrefix.Length);
                short code = (short) ch;
                string digits = code.ToString();
                for (int position = 0; position < digits.Length; position++) {
                    stream.WriteByte((byte) digits[position]);
                }

                stream.WriteByte((byte) oqlkwl.mkhgyn(113));
            }
        }

        public bool tekvdr() => enabled;

        public oqlfwf avau() => body;

        public oqlfwg avav() => settings;

        public oqlftj avaw() => lastElement;

        public oqlftn avax() => helper;

        public int avay() {
            int key;
            // Draws again until the value is absent from usedKeys; ArrayList.Contains compares
            // boxed ints by value.
            do {
                lock (KeyRandom) {
                    key = KeyRandom.Next(oqlkwl.mkhgyn(1254));
                }
            } while (usedKeys.Contains(key));

            usedKeys.Add(key);
            return key;
        }

        /// <summary>
        /// Modes 1 to 3 each select a writer type; any other mode throws ArgumentException, which
        /// escapes because only IOException is caught, while an IOException falls back to the
        /// default writer.
        /// </summary>
        public void avaz()
        {
            try
            {
                int mode = settings.cfhbly();
                switch (mode) {
                    case 3: {
                        writer = new oqlfwr();
                        break;
                    }
                    case 2: {
                        writer = new oqlfws();
                        break;
                    }
                    case 1: {
                        writer = new oqlfwq();
                        break;
                    }
                    default:
                        throw new ArgumentException(oqlkwk.mkhgyn(291235));
                }
            }
            catch (IOException)
            {
                writer = new oqlfws();
            }
        }

        public void tekvdr(Stream stream)
        {
            // Writes the single byte only when the settings flag allows it.
            if (avav().cfhbmd())
                stream.WriteByte((byte) oqlkwl.mkhgyn(14));
        }

        public void tekvdr(bool value) => enabled = value;

        /// <summary>
        /// Writes nothing; output goes through Add and the body instead.
        /// </summary>
        public override void yasrdg(Stream amel)
        {
        }
    }
}
