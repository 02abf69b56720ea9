/*
 * Models protected regions of interpreted code and picks which handler takes an exception thrown
 * inside one. An esyxgv holds a region's start, end and exit offsets plus optional finally
 * offsets, and registers itself with the handlers it is given. epkqip tests those handlers in
 * order by exception type, and runs a handler's filter on the frame through epkqiq when it has
 * one. esyxgy entries are looked up by position through binary search, and esyxgz pairs a message
 * with such an entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class esyxgv
    {
        internal readonly int hcanin;
        internal readonly int hcanio;
        internal readonly int hcanip;
        internal readonly int hcaniq;
        internal readonly int hcanir;
        private readonly esyxgu[] handlers;

        /// <summary>
        /// mrepfu depends only on whether hcanip equals esyylg.vnctql(1179), the value the shorter
        /// constructor stores for both finally offsets.
        /// </summary>
        internal bool mrepfu => (this.hcanip == esyylg.vnctql(1179) ? 1 : 0) == esyylg.vnctql(0);

        internal bool mrepfv => this.handlers != null;

        internal esyxgv(int start, int end, int exit, esyxgu[] handlerList)
            : this(start, end, exit, esyylg.vnctql(1179), esyylg.vnctql(1179), handlerList) { }

        internal esyxgv(int start, int end, int exit, int finallyStart, int finallyEnd, esyxgu[] handlerList)
        {
            this.hcanin = start;
            this.hcanio = end;
            this.hcanir = exit;
            this.hcanip = finallyStart;
            this.hcaniq = finallyEnd;
            this.handlers = handlerList;

            if (this.handlers == null)
                return;
            var list = this.handlers;
            // Each visited handler gets this region through pbyikm, so handlers can refer back to
            // their region.
            for (var index = esyylg.vnctql(0); index < list.Length; index += esyylg.vnctql(2))
            {
                var handler = list[index];
                handler.pbyikm(this);
            }
        }

        /// <summary>
        /// The frame receives the exception through ebagcp before any handler is tested. A match
        /// needs a type accepted by pbyikn, plus either no filter or a filter that passes. The
        /// first match in handler order wins.
        /// </summary>
        internal bool epkqip(esyxgm frame, ref System.Exception exception, out esyxgu handler)
        {
            frame.ebagcp(exception);
            if (this.mrepfv)
            {
                var exceptionType = ((object)exception).GetType();
                var i = esyylg.vnctql(0);
                while (i != this.handlers.Length)
                {
                    var candidate = this.handlers[i];
                    // Filters run only after the type test passes, so a filter never sees an
                    // exception type its handler rejects.
                    if (candidate.pbyikn(exceptionType) && (candidate.krgrwp == null || this.epkqiq(frame, ref exception, candidate.krgrwp)))
                    {
                        handler = candidate;
                        return esyylg.vnctql(2) != 0;
                    }

                    i += esyylg.vnctql(2);
                }
            }

            // too bad; no handler is willing to accept the given exception
            handler = null;
            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// Interprets the filter's instructions on the given frame and reads the filter's verdict
        /// from the frame. Because exception is passed by ref, a passing filter can hand back a
        /// replacement exception.
        /// </summary>
        internal bool epkqiq(esyxgm frame, ref System.Exception exception, esyxgt filter)
        {
            esyxgn function = frame.jefvbk;
            var code = function.emgknv.mwxtyr;
            var savedState = frame.jefvbs;
            try
            {
                // Execution starts at the offset that rokmme gives for afnlgt. Each instruction
                // returns the step to the next offset, and the loop stops once the offset leaves
                // the range from afnlgu up to, but not including, afnlgv.
                var offset = function.rokmme[filter.afnlgt].vbkvhr;
                frame.ebagcc(exception);
                while (offset >= filter.afnlgu && offset < filter.afnlgv)
                {
                    offset += code[offset].yxjxnk(frame);
                }

                // The value from ebagcj is cast to bool as the filter's result. Only when it holds
                // is the exception replaced with the value from ebagcl.
                if ((bool) frame.ebagcj())
                {
                    exception = (System.Exception) frame.ebagcl();
                    return esyylg.vnctql(2) != 0;
                }
            }
            catch
            {
                // jefvbs is put back to its saved value only when evaluation throws; the filter
                // then counts as not passing.
                frame.jefvbs = savedState;
            }

            // unhandled
            return esyylg.vnctql(0) != 0;
        }
    }

    internal sealed class esyxgw
    {
        internal readonly int dtoucj;
        internal readonly int dtouck;
        internal readonly int dtoucl;
        internal readonly int dtoucm;

        internal esyxgw(int first, int second, int third, int fourth)
        {
            this.dtoucj = first;
            this.dtouck = second;
            this.dtoucl = third;
            this.dtoucm = fourth;
        }
    }

    internal sealed class esyxgx : System.Exception
    {
        public esyxgx()
        {
        }
    }

    internal sealed class esyxgy
    {
        public int auppkl;
        public int auppkm;
        public int auppkn;
        public string auppko;
        public bool auppkp;

        /// <summary>
        /// Orders entries by auppkn alone. Array.BinarySearch uses only the sign of the result.
        /// </summary>
        private class PositionComparer : IComparer<esyxgy>
        {
            int IComparer<esyxgy>.Compare(esyxgy left, esyxgy right)
            {
                var leftPosition = left.auppkn;
                var rightPosition = right.auppkn;
                if (leftPosition > rightPosition)
                    return esyylg.vnctql(2);
                if (left.auppkn == right.auppkn)
                    return esyylg.vnctql(0);
                return -1;
            }
        }
        private static readonly PositionComparer positionComparer = new PositionComparer();

        /// <summary>
        /// entries must already be sorted by auppkn. Gives the exact match, or else an entry before
        /// the insertion point. For auppkn values 10, 20, 30, position 25 gives ~2, and position 5
        /// gives ~0, which returns null.
        /// </summary>
        public static esyxgy fpoawn(esyxgy[] entries, int position)
        {
            var key = new esyxgy
            {
                auppkn = position,
            };
            int index = System.Array.BinarySearch<esyxgy>(entries, key, positionComparer);
            if (index >= esyylg.vnctql(0))
                return entries[index];

            index = ~index;
            if (index == 0)
                return null;

            // The insertion point is adjusted by esyylg.vnctql(2) to pick an entry that precedes
            // it.
            index -= esyylg.vnctql(2);
            return entries[index];
        }

        public override string ToString()
        {
            // When auppkp is set, only auppkn is formatted; otherwise auppkn, auppkl, auppkm and
            // auppko are all formatted.
            if (this.auppkp)
                return string.Format(CultureInfo.InvariantCulture, esyylf.vnctqi(673471), this.auppkn);

            return string.Format(CultureInfo.InvariantCulture, esyylf.vnctqi(673442), this.auppkn,
                this.auppkl,
                this.auppkm,
                this.auppko);
        }
    }

    internal struct esyxgz
    {
        public readonly string kifjpu;
        public readonly esyxgy kifjpv;

        public esyxgz(string text, esyxgy position)
        {
            this.kifjpu = text;
            this.kifjpv = position;
        }
        /// <summary>
        /// When kifjpv is null, the conditional yields null, so only kifjpu is returned.
        /// </summary>
        public override string ToString() => this.kifjpu + (this.kifjpv != null ? esyylf.vnctqi(673375) + this.kifjpv : null);
    }
} // end of namespace
