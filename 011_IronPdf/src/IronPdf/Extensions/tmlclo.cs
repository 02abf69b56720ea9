/*
 * Holds an array of tmlckz entries and caches the wlmhdv/wlmhdw pair of the first entry as vkuyvu
 * and vkuyvv. The constructor reports the array, its non-emptiness and whether any entry carries a
 * different pair to tmlbws helpers. Equality compares base state, both ids and then the arrays via
 * tmldsp. The hash mixes bvkcsw, both ids and the array.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tmlclo : tmlcks, IEquatable<tmlclo>
    {
        readonly int primaryId;

        readonly int secondaryId;

        readonly tmlckz[] entries;

        public tmlclo(tmlckz[] entries) : this(entries, default(tmlckh))
        {
        }

        public tmlclo(tmlckz[] entries, tmlckh origin) : base((tmlckn)tmless.cilcdv(5228), origin)
        {
            // The array reference is checked first, then Length > 0, and only after that is
            // entries[0] indexed.
            tmlbws.whdrdk(entries, tmlesr.cilcds(645616));
            tmlbws.whdrdr(entries.Length > 0, tmlesr.cilcds(645616), tmlesr.cilcds(645629));
            // The cached ids must be set before the HasDifferentIds pass below, because that
            // predicate reads them back through vkuyvu and vkuyvv.
            primaryId = entries[0].wlmhdv;
            secondaryId = entries[0].wlmhdw;
            this.entries = entries;
            // Example: pairs (3,7), (3,7), (3,8) cache 3 and 7; the third entry makes
            // HasDifferentIds true, so Any passes true to tmlbws.whdrds. The first entry always
            // matches itself.
            tmlbws.whdrds(entries.Any(HasDifferentIds), tmlesr.cilcds(645616), tmlesr.cilcds(645529));
        }

        public int vkuyvu
        {
            get
            {
                return primaryId;
            }
        }

        public int vkuyvv
        {
            get
            {
                return secondaryId;
            }
        }

        public tmlckz[] vkuyvw
        {
            get
            {
                return entries;
            }
        }

        public override bool Equals(tmlcks other)
        {
            tmlclo otherPresentationFonts = other as tmlclo;
            return otherPresentationFonts != null && Equals(otherPresentationFonts);
        }

        public bool Equals(tmlclo other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals(other))
            {
                return false;
            }

            // The two int ids are compared before the arrays, so a mismatch exits early.
            if (vkuyvu != other.vkuyvu)
            {
                return false;
            }

            if (vkuyvv != other.vkuyvv)
            {
                return false;
            }

            tmlckz[] symbols = vkuyvw;
            return tmldsp.kqjuyj(tmldsp.kqjuzi(symbols), other.vkuyvw);
        }

        public override bool Equals(object obj)
        {
            tmlclo otherPresentationFonts = obj as tmlclo;
            return otherPresentationFonts != null && Equals(otherPresentationFonts);
        }

        public override int GetHashCode()
        {
            return tmlbwp.ufyapc(bvkcsw, vkuyvu, vkuyvv, vkuyvw);
        }

        /// <summary>
        /// True when either id of the entry differs from the cached pair; false only when both
        /// match.
        /// </summary>
        private bool HasDifferentIds(tmlckz entry)
        {
            return entry.wlmhdv != vkuyvu || entry.wlmhdw != vkuyvv;
        }
    }
}
