/*
 * Stores an array of tmlcml entries with two optional string labels, an int index and a derived
 * code length, which is the shared length of each entry's xmwxnf. Five convenience constructors
 * funnel into the last one. They default the labels to null, the origin to default(tmlckh) and the
 * index to 0, except the entries-only overload, which takes its index from tmless.cilcdv(0).
 * Equality checks base state and code length first, then both labels, the index and finally the
 * arrays via tmldsp. The hash covers those five values plus bvkcsw.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tmlclp : tmlcks, IEquatable<tmlclp>
    {
        readonly int codeLength;

        readonly string firstLabel;

        readonly string secondLabel;

        readonly int index;

        readonly tmlcml[] entries;

        public tmlclp(tmlcml[] entries) : this(tmless.cilcdv(0), null, null, entries, default(tmlckh))
        {
        }

        public tmlclp(string firstLabel, string secondLabel, tmlcml[] entries) : this(0, firstLabel, secondLabel, entries, default(tmlckh))
        {
        }

        public tmlclp(int index, string firstLabel, string secondLabel, tmlcml[] entries) : this(index, firstLabel, secondLabel, entries, default(tmlckh))
        {
        }

        public tmlclp(tmlcml[] entries, tmlckh origin) : this(0, null, null, entries, origin)
        {
        }

        public tmlclp(string firstLabel, string secondLabel, tmlcml[] entries, tmlckh origin) : this(0, firstLabel, secondLabel, entries, origin)
        {
        }

        public tmlclp(int index, string firstLabel, string secondLabel, tmlcml[] entries, tmlckh origin) : base((tmlckn)tmless.cilcdv(5230), origin)
        {
            // The array reference goes through tmlbws.whdrdk before anything reads its Length.
            tmlbws.whdrdk(entries, tmlesr.cilcds(645443));
            // Stays 0 for an empty array; no entry is inspected and codeLength ends up 0.
            int sharedLength = 0;
            if (entries.Length != 0)
            {
                // A null xmwxnf counts as length 0, so it agrees with an empty one. Example:
                // lengths 4, 4, null give sharedLength 4, the null entry reads as 0, and Any
                // passes true to tmlbws.whdrds. Lengths 4, 4, 4 pass false and give codeLength 4.
                sharedLength = entries[0].xmwxnf == null ? 0 : entries[0].xmwxnf.Length;
                tmlbws.whdrds(entries.Any(entry => (entry.xmwxnf == null ? 0 : entry.xmwxnf.Length) != sharedLength), tmlesr.cilcds(645443), tmlesr.cilcds(645450));
            }

            this.index = index;
            // codeLength is derived only from the entries; no constructor takes it as an argument.
            codeLength = sharedLength;
            this.firstLabel = firstLabel;
            this.entries = entries;
            this.secondLabel = secondLabel;
        }

        public int iorqfz
        {
            get
            {
                return codeLength;
            }
        }

        public string iorqga
        {
            get
            {
                return firstLabel;
            }
        }

        public string iorqgb
        {
            get
            {
                return secondLabel;
            }
        }

        public int iorqgc
        {
            get
            {
                return index;
            }
        }

        public tmlcml[] iorqgd
        {
            get
            {
                return entries;
            }
        }

        public override bool Equals(tmlcks other)
        {
            tmlclp otherField = other as tmlclp;
            return otherField != null && Equals(otherField);
        }

        public bool Equals(tmlclp other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // Base state and the derived length are the cheapest checks, so they run before the
            // string and array comparisons.
            if (!base.Equals(other) || iorqfz != other.iorqfz)
            {
                return false;
            }

            // Static string.Equals is ordinal and accepts null, so two null labels match and a
            // null label never matches a non-null one.
            if (!string.Equals(iorqga, other.iorqga))
            {
                return false;
            }

            if (!string.Equals(iorqgb, other.iorqgb))
            {
                return false;
            }

            if (iorqgc != other.iorqgc)
            {
                return false;
            }

            tmlcml[] bPBoxGlyphNames = iorqgd;
            return tmldsp.kqjuyj(tmldsp.kqjuzi(bPBoxGlyphNames), other.iorqgd);
        }

        public override bool Equals(object obj)
        {
            tmlclp otherField = obj as tmlclp;
            return otherField != null && Equals(otherField);
        }

        public override int GetHashCode()
        {
            return tmlbwp.ufyape<tmlckn, int, string, string, int, tmlcml[]>(bvkcsw, iorqfz, iorqga, iorqgb, iorqgc, iorqgd);
        }
    }
}
