/*
 * Writes entries to an output stream. It tracks each entry's offset and size in parallel arrays
 * held by ofgibf, and it flushes a pending buffer through that same entry-writing path. It also
 * keeps pwwbcu items keyed by pwwbbw in two places: a singly linked list headed by ofgicm and a
 * null-terminated array ofgicl. Lookups check the list before the array. Write failures are
 * reported through gejhnq and returned as false rather than thrown. Static helpers cover bit-field
 * extraction, copy-resizing of arrays, comparison of short arrays and reading a piece of the
 * executing assembly's full name.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

#pragma warning disable 1574

// ReSharper disable StringLiteralTypo
// ReSharper disable CommentTypo
// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective
// ReSharper disable UnusedVariable
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedType.Global
// ReSharper disable UnusedMethodReturnValue.Global
// ReSharper disable UseNameofExpression
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantAssignment
// ReSharper disable UnusedParameter.Local

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal partial class pwwbct : IDisposable
    {
        private bool gejhjq(long value)
        {
            // Each cast to byte keeps only the low eight bits of a differently shifted copy of
            // value, so the buffer holds value split into bytes; the whole buffer then goes
            // through gejhjj, whose result is returned.
            var buffer = new byte[pwweyq.fcnweh(7)];
            buffer[pwweyq.fcnweh(0)] = (byte) value;
            buffer[pwweyq.fcnweh(1)] = (byte) (value >> pwweyq.fcnweh(7));
            buffer[pwweyq.fcnweh(2)] = (byte) (value >> pwweyq.fcnweh(38));
            buffer[pwweyq.fcnweh(5)] = (byte) (value >> pwweyq.fcnweh(37));
            buffer[pwweyq.fcnweh(34)] = (byte) (value >> pwweyq.fcnweh(101));
            buffer[pwweyq.fcnweh(35)] = (byte) (value >> pwweyq.fcnweh(109));
            buffer[pwweyq.fcnweh(28)] = (byte) (value >> pwweyq.fcnweh(98));
            buffer[pwweyq.fcnweh(6)] = (byte) (value >> pwweyq.fcnweh(86));
            return gejhjj(buffer, pwweyq.fcnweh(0), pwweyq.fcnweh(7));
        }

        private bool gejhjr(int value)
        {
            // When gejhel(value) holds, the result is whether ofgibf.liqyhq equals
            // pwweyq.fcnweh(0); otherwise it is whether that same constant is nonzero.
            return gejhel(value)
                ? ofgibf.liqyhq == pwweyq.fcnweh(0)
                : pwweyq.fcnweh(0) != 0;
        }

        private bool gejhjs(int count)
        {
            // gejhhq may hand back a different array, so each result is stored before Array.Clear
            // runs on it. Example: with liqyiv 3 and count 2, slots 3 and 4 of both arrays are
            // zeroed and liqyiv becomes 5.
            var offsets = gejhhq(ofgibf.liqyiw, ofgibf.liqyiv, ofgibf.liqyiv + count);
            ofgibf.liqyiw = offsets;
            var sizes = gejhhq(ofgibf.liqyix, ofgibf.liqyiv, ofgibf.liqyiv + count);
            ofgibf.liqyix = sizes;
            Array.Clear(ofgibf.liqyiw, ofgibf.liqyiv, count);
            Array.Clear(ofgibf.liqyix, ofgibf.liqyiv, count);
            ofgibf.liqyiv += count;
            return pwweyq.fcnweh(1) != 0;
        }

        private bool gejhjt(int entryIndex, byte[] buffer, int offset, long count)
        {
            // A write position is set up only when the entry has no recorded offset or when the
            // running position ofgicb is zero. Later calls for the same entry skip this block and
            // append at ofgicb.
            if (ofgibf.liqyiw[entryIndex] == 0 || ofgicb == 0)
            {
                // An earlier region is reused only when it has a nonzero offset and its recorded
                // size can hold count bytes; otherwise the entry gets the position returned by
                // gejhic.
                if (ofgibf.liqyix[entryIndex] != 0 && ofgibf.liqyiw[entryIndex] != 0 &&
                    ofgibf.liqyix[entryIndex] >= (ulong) count)
                {
                    if (!gejhip((long) ofgibf.liqyiw[entryIndex]))
                    {
                        var details = new object[pwweyq.fcnweh(1)];
                        details[pwweyq.fcnweh(0)] = ofgibg;
                        // A failed seek is reported with ofgibg as detail, and false is returned
                        // before anything is written.
                        gejhnq(this, ofgibq, pwweyr.bddbwd("", 59842), pwweyr.bddbwd("", 61544), details);
                        return pwweyq.fcnweh(0) != 0;
                    }
                }
                else
                {
                    ofgibf.liqyiw[entryIndex] =
                        (ulong) gejhic(pwweyq.fcnweh(0), (SeekOrigin) pwweyq.fcnweh(5));
                }

                ofgicb = ofgibf.liqyiw[entryIndex];
                // The size restarts at zero because the entry's content is rewritten from its
                // offset.
                ofgibf.liqyix[entryIndex] = (ulong) pwweyq.fcnweh(0);
            }

            if (!gejhjj(buffer, offset, (int) count))
            {
                var details = new object[pwweyq.fcnweh(1)];
                details[pwweyq.fcnweh(0)] = ofgibg;
                gejhnq(this, ofgibq, pwweyr.bddbwd("", 59842), pwweyr.bddbwd("", 59879), details);
                return pwweyq.fcnweh(0) != 0;
            }

            // The position and the entry size grow together, so a following call for this entry
            // continues right after these bytes.
            ofgicb += (ulong) count;
            ofgibf.liqyix[entryIndex] += (ulong) count;
            return pwweyq.fcnweh(1) != 0;
        }

        internal bool gejhju()
        {
            // With nothing pending, nothing is written and true is returned.
            if (ofgibp > pwweyq.fcnweh(0))
            {
                // The pending bytes are first passed through gejhpe unless gejheb(liqyib) holds or
                // ofgibd already has every bit of the fcnweh(18) mask set.
                if (!gejheb(ofgibf.liqyib) && ((int) ofgibd & pwweyq.fcnweh(18)) != pwweyq.fcnweh(18))
                {
                    gejhpe(ofgibm, ofgibp);
                }

                // The target entry is ofgibi when gejhlx() holds, else ofgibh.
                if (!gejhjt(gejhlx() ? ofgibi : ofgibh, ofgibm, pwweyq.fcnweh(0), ofgibp))
                {
                    return pwweyq.fcnweh(0) != 0;
                }

                // The counters are cleared only after a successful write, so on failure the
                // pending bytes stay in ofgibm for another attempt.
                ofgibp = pwweyq.fcnweh(0);
                ofgibo = pwweyq.fcnweh(0);
            }

            return pwweyq.fcnweh(1) != 0;
        }

        public static string gejhjv()
        {
            var arguments = new object[pwweyq.fcnweh(1)];
            arguments[pwweyq.fcnweh(0)] = rtnwkc;
            // Inserts rtnwkc into a format string using invariant culture, so the result does not
            // depend on the current locale.
            return string.Format(CultureInfo.InvariantCulture, pwweyr.bddbwd("", 57641), arguments);
        }

        public static string rtnwkc
        {
            get
            {
                var firstSeparator = new char[pwweyq.fcnweh(1)];
                firstSeparator[pwweyq.fcnweh(0)] = (char) pwweyq.fcnweh(46);
                var secondSeparator = new char[pwweyq.fcnweh(1)];
                secondSeparator[pwweyq.fcnweh(0)] = (char) pwweyq.fcnweh(111);
                // Takes the second piece after splitting the assembly full name on one character,
                // then the second piece of that after splitting on another. If either split yields
                // a single piece, indexing throws IndexOutOfRangeException.
                return Assembly.GetExecutingAssembly().FullName.Split(firstSeparator)[pwweyq.fcnweh(1)]
                    .Split(secondSeparator)[pwweyq.fcnweh(1)];
            }
        }

        /// <summary>
        /// These four apply the same mask after increasing right shifts, so they pull separate
        /// fields out of one packed int. The shift binds tighter than the mask.
        /// </summary>
        public static int gejhjw(int value) => value & pwweyq.fcnweh(27);

        public static int gejhjx(int value) => value >> pwweyq.fcnweh(7) & pwweyq.fcnweh(27);

        public static int gejhjy(int value) => value >> pwweyq.fcnweh(37) & pwweyq.fcnweh(27);

        public static int gejhjz(int value) => value >> pwweyq.fcnweh(86) & pwweyq.fcnweh(27);

        public pwwbcu gejhka(pwwbbw key)
        {
            // The list is searched before the array, so an item added through gejhkb shadows an
            // array item with the same key.
            for (var node = ofgicm; node != null; node = node.meovsn)
            {
                if (node.meovso.uxebha == key)
                {
                    return node.meovso;
                }
            }

            var index = pwweyq.fcnweh(0);
            // ofgicl must end with a null entry; the scan stops there, and null is returned when
            // no key matches.
            while ((ofgicl[index] != null))
            {
                if (ofgicl[index].uxebha == key)
                {
                    return ofgicl[index];
                }

                index += pwweyq.fcnweh(1);
            }

            return null;
        }

        public void gejhkb(pwwbcu item)
        {
            if (item == null)
                throw new ArgumentNullException(pwweyr.bddbwd("", 58926));
            // Pushes onto the list head without checking for duplicates, so the newest item for a
            // key is found first.
            var node = new vducdi();
            node.meovsn = ofgicm;
            node.meovso = item;
            ofgicm = node;
        }

        public void gejhkc(pwwbcu item)
        {
            // An empty list returns silently, while a non-empty list that lacks the item is
            // reported through gejhnq with item.uxebhb.
            if (ofgicm == null)
            {
                return;
            }

            if (ofgicm.meovso == item)
            {
                ofgicm = ofgicm.meovsn;
                return;
            }

            for (var node = ofgicm; node != null; node = node.meovsn)
            {
                // The node before the match is relinked past it, and only the first match is
                // removed.
                if (node.meovsn != null && node.meovsn.meovso == item)
                {
                    node.meovsn = node.meovsn.meovsn;
                    return;
                }
            }

            var details = new object[pwweyq.fcnweh(1)];
            details[pwweyq.fcnweh(0)] = item.uxebhb;
            gejhnq(this, pwweyq.fcnweh(0), pwweyr.bddbwd("", 58127), pwweyr.bddbwd("", 60255), details);
        }

        public bool gejhkd(pwwbbw key)
        {
            var item = gejhka(key);
            if (item == null)
            {
                // A missing item gives false; a true sdpkjb overrides sdpkjc.
                return pwweyq.fcnweh(0) != 0;
            }

            if (item.sdpkjb)
            {
                return pwweyq.fcnweh(1) != 0;
            }

            return item.sdpkjc;
        }

        public pwwbcu[] gejhke()
        {
            var k = pwweyq.fcnweh(0);
            // The first pass counts and the second fills the array. Array items are filtered by
            // gejhkd on their key, which may resolve to a shadowing list item and so use that
            // item's flags.
            for (var i = pwweyq.fcnweh(0); ofgicl[i] != null; i += pwweyq.fcnweh(1))
                if (gejhkd(ofgicl[i].uxebha))
                    k += pwweyq.fcnweh(1);

            var node = ofgicm;
            while (node != null)
            {
                k += pwweyq.fcnweh(1);
                node = node.meovsn;
            }

            var results = new pwwbcu[k];
            k = pwweyq.fcnweh(0);
            node = ofgicm;
            while (node != null)
            {
                // List items come first, newest first, with no filtering, followed by the array
                // items that passed.
                results[k] = node.meovso;
                k += pwweyq.fcnweh(1);
                node = node.meovsn;
            }

            for (var i = pwweyq.fcnweh(0); ofgicl[i] != null; i += pwweyq.fcnweh(1))
                if (gejhkd(ofgicl[i].uxebha))
                {
                    results[k] = ofgicl[i];
                    k += pwweyq.fcnweh(1);
                }

            return results;
        }

        public static byte[] gejhkf(byte[] source, int length)
        {
            // Copies a prefix of source into a new array of the requested length. A null or
            // shorter source leaves the remaining slots zero, and a longer one is truncated.
            var numArray = new byte[length];
            if (source != null)
            {
                var num = Math.Min(source.Length, length);
                Buffer.BlockCopy(source, pwweyq.fcnweh(0), numArray, pwweyq.fcnweh(0), num);
            }

            return numArray;
        }

        public static int[] gejhkg(int[] source, int length)
        {
            var numArray = new int[length];
            if (source != null)
            {
                // Buffer.BlockCopy counts bytes, so the element count is scaled by
                // pwweyq.fcnweh(2).
                Buffer.BlockCopy(source, pwweyq.fcnweh(0), numArray, pwweyq.fcnweh(0),
                    Math.Min(source.Length, length) * pwweyq.fcnweh(2));
            }

            return numArray;
        }

        public static int gejhkh(short[] left, short[] right, int count)
        {
            // Returns the difference at the first mismatch, so its sign orders the arrays.
            // Example: {1,5} against {1,3} with count 2 gives 2, and equal prefixes give zero.
            for (var i = pwweyq.fcnweh(0); i < count; i += pwweyq.fcnweh(1))
                if (left[i] != right[i])
                    return left[i] - right[i];

            return pwweyq.fcnweh(0);
        }

        public static pwwbct gejhki(string first, string second) => gejhdk(first, second, null, null);

        public static pwwbct gejhkj(string first, string second, object state, pwwbdb handler) =>
            gejhdm(first, second, state, handler, null, null);

        public void gejhkk()
        {
            // Runs gejhkw before ofgicq.ykjpts(ofgibq), then closes ofgicp only if it is set.
            gejhkw();
            ofgicq.ykjpts(ofgibq);
            if (ofgicp != null)
                ofgicp.Close();
        }

        public void Dispose()
        {
            // Passes true to gejhhn, then suppresses finalization, so the object is not finalized
            // again.
            gejhhn(pwweyq.fcnweh(1) != 0);
            GC.SuppressFinalize(this);
        }

        public int gejhkl() => ofgibf.liqyjh;

        public int gejhkm(int index)
        {
            // An index outside zero to liqyjh minus one returns -1 instead of throwing.
            if (index < pwweyq.fcnweh(0) || index >= ofgibf.liqyjh)
            {
                return -1;
            }

            return (int) ofgibf.liqyji[index].lpvgft.lmaluw;
        }
    }
}

#pragma warning restore 1591
