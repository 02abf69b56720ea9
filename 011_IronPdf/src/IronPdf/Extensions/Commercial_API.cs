/*
 * Holds internal helpers: a forwarding factory, tolerance-based comparisons of doubles and of
 * small structs built on them, paired monitor locks with depth counters, a stateful reader that
 * splits a string into separator- or whitespace-delimited values with optional quoting, and a
 * per-font map from characters to glyph indices. Most comparisons funnel into qckoey, so changing
 * its tolerance changes every struct comparison and every ordered check. The reader keeps one
 * position across calls, and ksnvta and etjajp report only on the latest read. The glyph map
 * queries its font once per new character and tracks the lowest and highest characters it has
 * seen.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions {
    internal static class dquusm {
        /// <summary>
        /// Forwards its five arguments unchanged to the dquuwd constructor, so each call yields a
        /// new instance.
        /// </summary>
        public static dquuwd jbbwbc(string astq, double astr, dquuus asts, dquuvq astt, dquuvf astu) {
            return new dquuwd(astq, astr, asts, astt, astu);
        }

        public static string jbbwbd() {
            return dquuss.gebvcc();
        }
    }

    internal static partial class dquusn {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
        private struct DoubleBits {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal double Value;

            [System.Runtime.InteropServices.FieldOffset(0)]
            internal readonly ulong Bits;
        }

        private const double MachineEpsilon = 2.220446049250313e-16;
        private const float FloatMinNormal = 1.175494e-38f;
        private const double ScaledEpsilon = 2.220446049250313e-15;
        private static readonly double[] Tolerances;

        public static bool qckoey(double first, double second) {
            // double.Equals treats two NaN values as equal, so NaN pairs and equal infinities are
            // settled here; the tolerance arithmetic below would produce NaN and fail both
            // comparisons.
            if (first.Equals(second)) {
                return dquyjj.rdaihh(1) != 0;
            }

            // The band grows with the inputs' combined magnitude, so doubling both inputs roughly
            // doubles the allowed difference; the added constant sets the band when both are near
            // zero.
            double tolerance = (System.Math.Abs(first) + System.Math.Abs(second) + dquyjj.rdaihk(17)) * dquyjj.rdaihk(85);
            double difference = first - second;
            // Only a difference strictly inside the open interval from -tolerance to +tolerance
            // passes; a difference exactly at either edge fails.
            if (-tolerance < difference) {
                return tolerance > difference;
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// Both component pairs must match under qckoey; the second pair is compared only when the
        /// first matches.
        /// </summary>
        public static bool qckoez(dquuwz first, dquuwz second) {
            if (qckoey(first.cedotz, second.cedotz)) {
                return qckoey(first.cedoua, second.cedoua);
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// The pcakhn flag overrides the numeric fields: if first has it, the result is second's
        /// flag alone; if only second has it, the field comparison is skipped.
        /// </summary>
        public static bool qckofa(dquuxb first, dquuxb second) {
            if (first.pcakhn) {
                return second.pcakhn;
            }

            if (second.pcakhn
                || !qckoey(first.pcakhw, second.pcakhw)
                || !qckoey(first.pcakhx, second.pcakhx)
                || !qckoey(first.pcakhm, second.pcakhm)) {
                return dquyjj.rdaihh(0) != 0;
            }

            return qckoey(first.pcakhv, second.pcakhv);
        }

        public static bool qckofb(dquuxc first, dquuxc second) {
            if (qckoey(first.bbxlnk, second.bbxlnk)) {
                return qckoey(first.bbxlni, second.bbxlni);
            }

            return dquyjj.rdaihh(0) != 0;
        }

        public static bool qckofc(dquuxh first, dquuxh second) {
            if (qckoey(first.yvctjo, second.yvctjo)) {
                return qckoey(first.yvctjp, second.yvctjp);
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// Uses an absolute threshold taken from Tolerances, so toleranceIndex must lie within that
        /// array; because == is used, two NaNs fall through and fail the &lt; test.
        /// </summary>
        public static bool qckofd(double first, double second, int toleranceIndex) {
            if (first == second) {
                return dquyjj.rdaihh(1) != 0;
            }

            return System.Math.Abs(first - second) < Tolerances[toleranceIndex];
        }

        /// <summary>
        /// The int cast truncates toward zero, so the offset is subtracted or added according to
        /// the comparison before truncating.
        /// </summary>
        public static int qckofe(double value) {
            if (!(dquyjj.rdaihk(19) < value)) {
                return (int)(value - dquyjj.rdaihk(39));
            }

            return (int)(value + dquyjj.rdaihk(39));
        }

        /// <summary>
        /// A strictly greater pair is tested again with qckoey, so a pair apart by less than
        /// qckoey's band is handled differently from one clearly greater.
        /// </summary>
        public static bool qckoff(double first, double second) {
            if (first > second) {
                return (qckoey(first, second) ? 1 : 0) == dquyjj.rdaihh(0);
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// A pair that is not strictly greater falls back to qckoey, so a value slightly below
        /// second can still pass.
        /// </summary>
        public static bool qckofg(double first, double second) {
            if (!(first > second)) {
                return qckoey(first, second);
            }

            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Combines qckofg and qckofm to check both bounds, each widened by qckoey's relative
        /// tolerance.
        /// </summary>
        public static bool qckofh(double value) {
            if (qckofg(value, dquyjj.rdaihk(19))) {
                return qckofm(value, dquyjj.rdaihk(22));
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// Unlike qckoey, this threshold is absolute and does not scale with the value's magnitude.
        /// </summary>
        public static bool qckofj(double value) {
            return System.Math.Abs(value - dquyjj.rdaihk(22)) < dquyjj.rdaihk(174);
        }

        public static bool qckofk(double value) {
            return System.Math.Abs(value) < dquyjj.rdaihk(174);
        }

        public static bool qckofl(double first, double second) {
            if (first < second) {
                return (qckoey(first, second) ? 1 : 0) == dquyjj.rdaihh(0);
            }

            return dquyjj.rdaihh(0) != 0;
        }

        public static bool qckofm(double first, double second) {
            if (!(first < second)) {
                return qckoey(first, second);
            }

            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// The first three fields are checked with short-circuit ||, so qckofi on pcakhv runs only
        /// when none of them passes.
        /// </summary>
        public static bool qckofn(dquuxb value) {
            if (qckofi(value.pcakhw) || qckofi(value.pcakhx) || qckofi(value.pcakhm)) {
                return dquyjj.rdaihh(1) != 0;
            }

            return qckofi(value.pcakhv);
        }
    }

    internal static class dquuso {
        /// <summary>
        /// ThreadStatic gives each thread its own firstLockDepth, while secondLockDepth is one
        /// counter shared by all threads and changed only while secondLock is held.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static int firstLockDepth;

        private static int secondLockDepth;

        private static readonly object firstLock = new object();

        private static readonly object secondLock = new object();

        /// <summary>
        /// Must be paired with gdsiqi on the same thread; Monitor is reentrant, so nested entries
        /// are allowed and the counter tracks the nesting.
        /// </summary>
        public static void gdsiqg() {
            System.Threading.Monitor.Enter(firstLock);
            firstLockDepth += dquyjj.rdaihh(1);
        }

        public static void gdsiqh() {
            System.Threading.Monitor.Enter(secondLock);
            secondLockDepth += dquyjj.rdaihh(1);
        }

        /// <summary>
        /// The counter is changed before Exit, while the lock is still held; calling this without a
        /// prior gdsiqg on the same thread makes Monitor.Exit throw SynchronizationLockException.
        /// </summary>
        public static void gdsiqi() {
            firstLockDepth -= dquyjj.rdaihh(1);
            System.Threading.Monitor.Exit(firstLock);
        }

        public static void gdsiqj() {
            secondLockDepth -= dquyjj.rdaihh(1);
            System.Threading.Monitor.Exit(secondLock);
        }
    }

    internal sealed class dquusp {
        private char defaultSeparator;

        private int position;

        /// <summary>
        /// -1 means no value is available; ksnvta checks this before taking a substring.
        /// </summary>
        private int valueStart;

        private int valueLength;

        private bool separatorFound;

        private char quoteChar;

        private string text;

        private int length;

        /// <summary>
        /// The quote character is fixed, while the separator is chosen from the culture by ksnvtb.
        /// </summary>
        public dquusp(string text, IFormatProvider formatProvider) {
            char separator = ksnvtb(formatProvider);
            Initialize(text, (char)dquyjj.rdaihh(75), separator);
        }

        public dquusp(string text, char quote, char separator) {
            Initialize(text, quote, separator);
        }

        /// <summary>
        /// A null string is read as empty, and leading whitespace is skipped so the first read
        /// starts at content.
        /// </summary>
        private void Initialize(string value, char quote, char separator) {
            text = value;
            length = value == null ? dquyjj.rdaihh(0) : value.Length;
            valueStart = -1;
            quoteChar = quote;
            defaultSeparator = separator;
            while (position < length) {
                if (!char.IsWhiteSpace(text, position)) {
                    return;
                }

                position += dquyjj.rdaihh(1);
            }
        }

        /// <summary>
        /// Consumes whitespace and at most one separator after a value, leaving position at the
        /// next value or the end.
        /// </summary>
        private void SkipValueEnd(char separator) {
            if (position >= length) {
                return;
            }

            char current = text[position];
            // A value must be followed by whitespace or the separator; for a quoted value this
            // rejects text directly after the closing quote.
            if (current != separator && !char.IsWhiteSpace(current)) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595284));
            }

            int separatorCount = dquyjj.rdaihh(0);
            while (position < length) {
                current = text[position];
                if (current == separator) {
                    separatorFound = dquyjj.rdaihh(1) != 0;
                    separatorCount += dquyjj.rdaihh(1);
                    position += dquyjj.rdaihh(1);
                    // Two separators in a row, which would mean an empty field, are rejected.
                    if (separatorCount > dquyjj.rdaihh(1)) {
                        throw new System.InvalidOperationException(dquyji.rdaihe(595321));
                    }
                } else if (char.IsWhiteSpace(current)) {
                    position += dquyjj.rdaihh(1);
                } else {
                    break;
                }
            }

            // A separator followed only by whitespace up to the end is rejected as a trailing
            // separator.
            if (separatorCount > dquyjj.rdaihh(0) && position >= length) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595321));
            }
        }

        public string ksnvta() {
            if (valueStart < dquyjj.rdaihh(0)) {
                return null;
            }

            return text.Substring(valueStart, valueLength);
        }

        /// <summary>
        /// If the default separator equals the culture's first decimal-separator character, another
        /// is used so decimal numbers are not split.
        /// </summary>
        public static char ksnvtb(IFormatProvider formatProvider) {
            char separator = (char)dquyjj.rdaihh(77);
            NumberFormatInfo numberFormat = NumberFormatInfo.GetInstance(formatProvider);
            if (numberFormat.NumberDecimalSeparator.Length > dquyjj.rdaihh(0)
                && separator == numberFormat.NumberDecimalSeparator[dquyjj.rdaihh(0)]) {
                separator = (char)dquyjj.rdaihh(49);
            }

            return separator;
        }

        /// <summary>
        /// Call after the last read; SkipValueEnd consumes trailing whitespace, so position differs
        /// from length only when content is left unread.
        /// </summary>
        public void ksnvtc() {
            if (position != length) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595316));
            }
        }

        public bool ksnvtd() {
            return ksnvte(dquyjj.rdaihh(0) != 0);
        }

        public bool ksnvte(bool allowQuotes) {
            return ksnvtf(allowQuotes, defaultSeparator);
        }

        /// <summary>
        /// With the three-argument constructor, separator ',' and text "12, 34": the first call
        /// stops at ',' with start 0 and count 2, SkipValueEnd leaves position at 4, so ksnvta
        /// returns "12" and etjajp is true; the second call reads "34" and ends at length.
        /// </summary>
        public bool ksnvtf(bool allowQuotes, char separator) {
            valueStart = -1;
            separatorFound = dquyjj.rdaihh(0) != 0;
            if (position >= length) {
                return dquyjj.rdaihh(0) != 0;
            }

            char current = text[position];
            int openQuotes = dquyjj.rdaihh(0);
            // The opening quote is consumed before start is recorded, so the value excludes it.
            if (allowQuotes && current == quoteChar) {
                openQuotes += dquyjj.rdaihh(1);
                position += dquyjj.rdaihh(1);
            }

            int start = position;
            int count = dquyjj.rdaihh(0);
            // The closing-quote break skips the increment step, so count excludes the closing
            // quote.
            for (; position < length; position += dquyjj.rdaihh(1), count += dquyjj.rdaihh(1)) {
                current = text[position];
                // Inside quotes, whitespace and separators are kept; openQuotes never exceeds one,
                // so the first quote character closes the value.
                if (openQuotes > dquyjj.rdaihh(0)) {
                    if (current != quoteChar) {
                        continue;
                    }

                    openQuotes -= dquyjj.rdaihh(1);
                    if (openQuotes != 0) {
                        continue;
                    }

                    position += dquyjj.rdaihh(1);
                    break;
                }

                if (char.IsWhiteSpace(current) || current == separator) {
                    if (current == separator) {
                        separatorFound = dquyjj.rdaihh(1) != 0;
                    }

                    break;
                }
            }

            if (openQuotes > dquyjj.rdaihh(0)) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595359));
            }

            SkipValueEnd(separator);
            valueStart = start;
            valueLength = count;
            // An empty value, such as an empty quoted string, throws even though position has
            // already advanced past it.
            if (valueLength < dquyjj.rdaihh(1)) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595341));
            }

            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Unlike ksnvtd, throws at end of input instead of returning false.
        /// </summary>
        public string ksnvtg() {
            if (!ksnvte(dquyjj.rdaihh(0) != 0)) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595385));
            }

            return ksnvta();
        }

        public string ksnvth(bool allowQuotes) {
            if (!ksnvte(allowQuotes)) {
                throw new System.InvalidOperationException(dquyji.rdaihe(595364));
            }

            return ksnvta();
        }

        /// <summary>
        /// Reset at the start of each read, so it reports only whether the latest value ended at a
        /// separator.
        /// </summary>
        public bool etjajp {
            get {
                return separatorFound;
            }
        }
    }

    /// <summary>
    /// Maps characters to glyph indices from the font in hfuidz and records the set of glyphs used.
    /// </summary>
    internal sealed class dquusq {
        internal dquuth hfuidz;

        public char hfuiec;

        public System.Collections.Generic.Dictionary<char, int> hfuiea = new System.Collections.Generic.Dictionary<char, int>();

        /// <summary>
        /// Values are always null; the keys act as the set of used glyph indices, fed by lblnje and
        /// lblnjf.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, object> hfuieb = new System.Collections.Generic.Dictionary<int, object>();

        /// <summary>
        /// Only ever lowered by Min, while hfuiec starts at '\0' and is only raised by Max, so
        /// together they bound every mapped character.
        /// </summary>
        public char hfuied = (char)dquyjj.rdaihh(1198);

        public dquusq(dquuth font) {
            hfuidz = font;
        }

        internal void lblnjc() {
            // Registers a run of consecutive byte values decoded with dquuof.dfgkck; the byte cast
            // keeps only the low eight bits, so values past the byte range wrap around.
            byte[] bytes = new byte[dquyjj.rdaihh(2268)];
            for (int index = dquyjj.rdaihh(0); index < dquyjj.rdaihh(2268); index += dquyjj.rdaihh(1)) {
                bytes[index] = (byte)(index + dquyjj.rdaihh(36));
            }

            string characters = dquuof.dfgkck.GetString(bytes, dquyjj.rdaihh(0), bytes.Length);
            lblnje(characters);
        }

        internal bool lblnjd(char character) {
            return hfuiea.ContainsKey(character);
        }

        public void lblnje(string characters) {
            if (characters == null) {
                return;
            }

            bool useSymbolRange = hfuidz.vjtxxj.vluxay.htykcp;
            int count = characters.Length;
            for (int index = dquyjj.rdaihh(0); index < count; index += dquyjj.rdaihh(1)) {
                char character = characters[index];
                // Characters already mapped, including repeats earlier in the same string, are
                // skipped, so Add never meets a duplicate key.
                if (hfuiea.ContainsKey(character)) {
                    continue;
                }

                char lookup = character;
                if (useSymbolRange) {
                    // & binds tighter than |, so only the masked part of htykga is ORed in; the
                    // dictionary key stays the original character.
                    lookup = (char)(character | hfuidz.vjtxxj.vluxbh.htykga & dquyjj.rdaihh(2209));
                }

                int glyph = hfuidz.oqckah(lookup);
                hfuiea.Add(character, glyph);
                // The indexer is used, so a glyph shared by several characters is stored once
                // without throwing.
                hfuieb[glyph] = (object)null;
                hfuied = (char)System.Math.Min((ushort)hfuied, (ushort)character);
                hfuiec = (char)System.Math.Max((ushort)hfuiec, (ushort)character);
            }
        }

        /// <summary>
        /// Treats each char as a glyph index and adds it to hfuieb only, leaving the character map
        /// and the hfuied and hfuiec range unchanged.
        /// </summary>
        public void lblnjf(string glyphs) {
            if (glyphs == null) {
                return;
            }

            int count = glyphs.Length;
            for (int index = dquyjj.rdaihh(0); index < count; index += dquyjj.rdaihh(1)) {
                int glyph = glyphs[index];
                hfuieb[glyph] = (object)null;
            }
        }
    }
}
