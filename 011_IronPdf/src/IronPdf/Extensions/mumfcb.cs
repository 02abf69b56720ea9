/*
 * Provides an abstract base for field objects whose choices are kept as a list in their
 * dictionary, and translates between an entry's text and its position. dnrwcu searches for a text
 * and reports its index, or -1. dnrwcv returns the text at an index. Both treat an entry either as
 * a single mumewr value or as a mumevh list whose first element holds the text. mumfcc and mumfce
 * build their selected-index properties on these two methods.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class mumfcb : mumfbx
    {
        protected mumfcb(mumevp reference) : base(reference)
        {
        }

        protected mumfcb(mumevo dictionary) : base(dictionary)
        {
        }

        /// <summary>
        /// Returns the index of the first entry whose ToString() equals text, so a duplicate text
        /// resolves to its earliest position; returns -1 when the list is missing or nothing
        /// matches.
        /// </summary>
        protected int dnrwcu(string text)
        {
            mumevh options = wsueud.ncslie(mumfwt.eyypbu("", 58797));
            if (options == null)
            {
                return -1;
            }

            int count = options.bsdplg.Count;
            for (int index = mumfwq.eyypbk(0); index < count; index += mumfwq.eyypbk(1))
            {
                mumevv option = options.bsdplg[index];
                if (option is mumewr)
                {
                    if (option.ToString() == text)
                    {
                        return index;
                    }
                    continue;
                }
                mumevh pair = option as mumevh;
                // A list entry matches only through its first element; empty lists and entries of
                // other types are skipped.
                if (pair != null && pair.bsdplg.Count != 0 && pair.bsdplg[mumfwq.eyypbk(0)].ToString() == text)
                {
                    return index;
                }
            }

            return -1;
        }

        protected string dnrwcv(int index)
        {
            mumevh options = wsueud.ncslie(mumfwt.eyypbu("", 62434));
            if (options == null)
            {
                return string.Empty;
            }

            int count = options.bsdplg.Count;
            // An index out of range throws instead of returning empty, so callers must pass a
            // valid position; only a missing list yields an empty string.
            if (index < mumfwq.eyypbk(0) || index >= count)
            {
                throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 61459));
            }

            mumevv option = options.bsdplg[index];
            if (option is mumewr)
            {
                return option.ToString();
            }
            mumevh pair = option as mumevh;
            if (pair != null && pair.bsdplg.Count != 0)
            {
                return pair.bsdplg[mumfwq.eyypbk(0)].ToString();
            }

            // Entries that are neither mumewr nor a non-empty mumevh give an empty string.
            return string.Empty;
        }

        internal override mumevg xrowlw => mumfcb.dqypmf.ilfkrr;

        /// <summary>
        /// Descriptor for mumfcb that lists the "/I", "/Opt" and "/TI" keys with their mumeuq
        /// flags; the descriptor object is created once, on first access.
        /// </summary>
        public class dqypmf : mumfbx.iedyko
        {
            [mumeur(mumeuq.qdjdxs | mumeuq.qdjdyk)]
            public const string gtsmma = "/I";

            [mumeur(mumeuq.qdjdxs | mumeuq.qdjdyk)]
            public const string gtsmmv = "/Opt";

            [mumeur(mumeuq.qdjdxo | mumeuq.qdjdyk)]
            public const string gtsmmw = "/TI";

            private static mumevg cachedDescriptor;

            internal static mumevg ilfkrr
            {
                get { return cachedDescriptor ?? (cachedDescriptor = mumeve.eicnsl(typeof(dqypmf))); }
            }
        }
    }
}
