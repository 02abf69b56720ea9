/*
 * Two sealed classes whose instances compare by content. tmlcjr holds a tmlcjw kind, an array of
 * tmlduo entries and a jagged tmlcmq array. Its constructor hands its arguments to tmlbws checks
 * before storing them, and its equality compares the kind, then the entries, then each row of
 * values. tmlcjs derives from tmlcjn and holds a float array. Its equality first defers to the
 * base and then compares the floats in order.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmlcjr : IEquatable<global::IronPdf.Extensions.tmlcjr?>
    {
        private readonly global::IronPdf.Extensions.tmlcjw kind;

        private readonly global::IronPdf.Extensions.tmlduo[] entries;

        private readonly global::IronPdf.Extensions.tmlcmq[][] entryValues;

        /// <summary>
        /// bdje and bdjf are checked before any field is set, so a rejected argument leaves no
        /// half-built instance.
        /// </summary>
        public tmlcjr(global::IronPdf.Extensions.tmlcjw bdjd, global::IronPdf.Extensions.tmlduo[] bdje, global::IronPdf.Extensions.tmlcmq[][] bdjf)
        {
            global::IronPdf.Extensions.tmlbws.whdrdk<global::IronPdf.Extensions.tmlduo[]>(bdje, global::IronPdf.Extensions.tmlesr.cilcds(647792));
            global::IronPdf.Extensions.tmlbws.whdrdk<global::IronPdf.Extensions.tmlcmq[][]>(bdjf, global::IronPdf.Extensions.tmlesr.cilcds(647728));
            // The entry count is passed to whdrdq together with two tmless.cilcdv bounds.
            global::IronPdf.Extensions.tmlbws.whdrdq<int>(bdje.Length, global::IronPdf.Extensions.tmless.cilcdv(2), global::IronPdf.Extensions.tmless.cilcdv(42), global::IronPdf.Extensions.tmlesr.cilcds(647792));
            // The test compares the two array lengths, because ValuesEqual reads the value rows by
            // the same indexes as the entries.
            global::IronPdf.Extensions.tmlbws.whdrdr(bdje.Length == bdjf.Length, global::IronPdf.Extensions.tmlesr.cilcds(647802), global::IronPdf.Extensions.tmlesr.cilcds(647699));
            this.kind = bdjd;
            // The arrays are stored by reference, so later changes to them change equality.
            this.entries = bdje;
            this.entryValues = bdjf;
        }

        public global::IronPdf.Extensions.tmlcjw vofprk
        {
            get
            {
                return this.kind;
            }
        }

        public global::IronPdf.Extensions.tmlduo[] vofprl
        {
            get
            {
                return this.entries;
            }
        }

        public global::IronPdf.Extensions.tmlcmq[][] vofprm
        {
            get
            {
                return this.entryValues;
            }
        }

        /// <summary>
        /// Equality is decided in stages, and each later stage runs only if the earlier ones pass.
        /// </summary>
        public bool Equals(global::IronPdf.Extensions.tmlcjr? other)
        {
            if (other == null)
            {
                return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
            }
            // Comparing an instance with itself returns before any array is walked.
            if ((object)this == (object)other)
            {
                return global::IronPdf.Extensions.tmless.cilcdv(2) != 0;
            }
            // The kind is compared first because it is cheap. Only then is the entries array
            // compared as a sequence through tmldsp.
            if (this.vofprk == other.vofprk
                && global::IronPdf.Extensions.tmldsp.kqjuyj<global::IronPdf.Extensions.tmlduo>(global::IronPdf.Extensions.tmldsp.kqjuzi<global::IronPdf.Extensions.tmlduo>(this.vofprl), (global::IronPdf.Extensions.tmldsr<global::IronPdf.Extensions.tmlduo>)other.vofprl))
            {
                return ValuesEqual(other);
            }
            return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
        }

        public override bool Equals(object? obj)
        {
            global::IronPdf.Extensions.tmlcjr? other = obj as global::IronPdf.Extensions.tmlcjr;
            if (other != null)
            {
                return Equals(other);
            }
            return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
        }

        /// <summary>
        /// The hash mixes only the kind and the two array lengths, not their contents. Instances
        /// with the same kind and lengths share a hash, and changing array contents in place leaves
        /// the hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return global::IronPdf.Extensions.tmlbwp.ufyapb<global::IronPdf.Extensions.tmlcjw, int, int>(this.vofprk, this.vofprl.Length, this.vofprm.Length);
        }

        /// <summary>
        /// The value rows are compared one index at a time.
        /// </summary>
        private bool ValuesEqual(global::IronPdf.Extensions.tmlcjr other)
        {
            // A difference in the number of rows returns before the loop, so other.vofprm[i] is
            // never read past its end.
            if (this.vofprm.Length != other.vofprm.Length)
            {
                return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
            }
            for (int i = global::IronPdf.Extensions.tmless.cilcdv(0); i < this.vofprm.Length; i += global::IronPdf.Extensions.tmless.cilcdv(2))
            {
                // Each row of this is compared with the row at the same index in other, and the
                // first mismatch ends the loop.
                if (!global::IronPdf.Extensions.tmldsp.kqjuyj<global::IronPdf.Extensions.tmlcmq>(global::IronPdf.Extensions.tmldsp.kqjuzi<global::IronPdf.Extensions.tmlcmq>(this.vofprm[i]), (global::IronPdf.Extensions.tmldsr<global::IronPdf.Extensions.tmlcmq>)other.vofprm[i]))
                {
                    return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
                }
            }
            return global::IronPdf.Extensions.tmless.cilcdv(2) != 0;
        }
    }
    internal sealed class tmlcjs : global::IronPdf.Extensions.tmlcjn, IEquatable<global::IronPdf.Extensions.tmlcjs?>
    {
        private readonly float[] values;

        public tmlcjs(float[] bdjh)
            : base((global::IronPdf.Extensions.tmlcjx)(uint)global::IronPdf.Extensions.tmless.cilcdv(5203))
        {
            global::IronPdf.Extensions.tmlbws.whdrdk<float[]>(bdjh, global::IronPdf.Extensions.tmlesr.cilcds(647719));
            // The array length is tested against a tmless value before the array is stored.
            global::IronPdf.Extensions.tmlbws.whdrdr((uint)bdjh.Length > (uint)global::IronPdf.Extensions.tmless.cilcdv(0), global::IronPdf.Extensions.tmlesr.cilcds(647719), global::IronPdf.Extensions.tmlesr.cilcds(648148));
            this.values = bdjh;
        }

        public float[] erwnue
        {
            get
            {
                return this.values;
            }
        }

        public override bool Equals(global::IronPdf.Extensions.tmlcjn? other)
        {
            // The base comparison runs first, so the float arrays are examined only when the
            // tmlcjn part already matches.
            if (!base.Equals(other))
            {
                return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
            }
            // An object that passes the base check but is not a tmlcjs falls through to the
            // mismatch return.
            global::IronPdf.Extensions.tmlcjs? same = (object?)other as global::IronPdf.Extensions.tmlcjs;
            if (same != null)
            {
                return global::IronPdf.Extensions.tmldsp.kqjuyj<float>(global::IronPdf.Extensions.tmldsp.kqjuzi<float>(this.erwnue), (global::IronPdf.Extensions.tmldsr<float>)same.erwnue);
            }
            return global::IronPdf.Extensions.tmless.cilcdv(0) != 0;
        }

        public bool Equals(global::IronPdf.Extensions.tmlcjs? other)
        {
            // The typed overload routes through the tmlcjn override, so both overloads give the
            // same answer.
            return Equals((global::IronPdf.Extensions.tmlcjn?)other);
        }
    }
}
