/*
 * Keeps wwbkad borders in a Hashtable keyed by edge code, adds or removes them from a bit mask of
 * edges, and writes every stored border to a stream in turn. Mask wwbpct.dulxbi(13) maps to edge
 * dulxbi(1), dulxbi(1) to dulxbi(2), dulxbi(4) to dulxbi(13), and dulxbi(2) to dulxbi(4). Mask
 * dulxbi(46) maps to the pair dulxbi(35) and dulxbi(36), but only for kind dulxbi(1).
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class wwbkae : wwbjzr
    {
        private readonly Hashtable borders;

        /// <summary>
        /// The public constructors leave kind at this initializer; only the protected internal ones
        /// set it.
        /// </summary>
        private readonly int kind = wwbpct.dulxbi(1);

        /// <summary>
        /// Re-creates each of source's borders under this collection's kind, keeping its edge key;
        /// a null source leaves the collection empty.
        /// </summary>
        protected internal wwbkae(wwbkcj document, int kind, wwbkae source)
            : base(document)
        {
            borders = new Hashtable();
            this.kind = kind;
            if (source == null)
                return;

            foreach (DictionaryEntry entry in source.iukrio())
            {
                int edge = (int)entry.Key;
                var border = (wwbkad)entry.Value;
                borders[(object)edge] = (object)new wwbkad(tswxfq, this.kind, border);
            }
        }

        /// <summary>
        /// Borders built here always get style wwbpct.dulxbi(1).
        /// </summary>
        protected internal wwbkae(wwbkcj document, int kind, int edges, float width, wwbjwr color)
            : base(document)
        {
            this.kind = kind;
            borders = new Hashtable();
            iukrip(edges, wwbpct.dulxbi(1), width, color);
        }

        public wwbkae()
            : base(null)
        {
            borders = new Hashtable();
        }

        public wwbkae(int edges, int style, float width, wwbjwr color)
            : base(null)
        {
            borders = new Hashtable();
            iukrip(edges, style, width, color);
        }

        /// <summary>
        /// The indexer assignment replaces any border already stored for that edge, so an edge
        /// never holds two.
        /// </summary>
        private void AddBorder(int edge, int style, float width, wwbjwr color)
        {
            var border = new wwbkad(tswxfq, kind, edge, style, width, color);
            borders[(object)edge] = (object)border;
        }

        /// <summary>
        /// Returns the live table, not a copy, so changes made through it alter what ytfqff writes.
        /// </summary>
        protected internal Hashtable iukrio()
        {
            return borders;
        }

        /// <summary>
        /// Each test needs every bit of the mask set in edges. For example, edges holding just the
        /// bits of wwbpct.dulxbi(13) and wwbpct.dulxbi(4) adds borders for edges dulxbi(1) and
        /// dulxbi(13) only.
        /// </summary>
        public void iukrip(int edges, int style, float width, wwbjwr color)
        {
            if ((edges & wwbpct.dulxbi(13)) == wwbpct.dulxbi(13))
                AddBorder(wwbpct.dulxbi(1), style, width, color);
            if ((edges & wwbpct.dulxbi(1)) == wwbpct.dulxbi(1))
                AddBorder(wwbpct.dulxbi(2), style, width, color);
            if ((edges & wwbpct.dulxbi(4)) == wwbpct.dulxbi(4))
                AddBorder(wwbpct.dulxbi(13), style, width, color);
            if ((edges & wwbpct.dulxbi(2)) == wwbpct.dulxbi(2))
                AddBorder(wwbpct.dulxbi(4), style, width, color);
            // The extra pair is added only for kind wwbpct.dulxbi(1), the only kind under which
            // wwbkad.ytfqff writes those edges.
            if ((edges & wwbpct.dulxbi(46)) != wwbpct.dulxbi(46))
                return;
            if (kind != wwbpct.dulxbi(1))
                return;

            AddBorder(wwbpct.dulxbi(35), style, width, color);
            AddBorder(wwbpct.dulxbi(36), style, width, color);
        }

        /// <summary>
        /// Uses the same mask-to-edge mapping as iukrip; Hashtable.Remove ignores absent keys, so
        /// removing edges that were never added does nothing.
        /// </summary>
        public void iukrio(int edges)
        {
            if ((edges & wwbpct.dulxbi(13)) == wwbpct.dulxbi(13))
                borders.Remove((object)wwbpct.dulxbi(1));
            if ((edges & wwbpct.dulxbi(1)) == wwbpct.dulxbi(1))
                borders.Remove((object)wwbpct.dulxbi(2));
            if ((edges & wwbpct.dulxbi(4)) == wwbpct.dulxbi(4))
                borders.Remove((object)wwbpct.dulxbi(13));
            if ((edges & wwbpct.dulxbi(2)) == wwbpct.dulxbi(2))
                borders.Remove((object)wwbpct.dulxbi(4));
            if ((edges & wwbpct.dulxbi(46)) != wwbpct.dulxbi(46))
                return;
            if (kind != wwbpct.dulxbi(1))
                return;

            borders.Remove((object)wwbpct.dulxbi(35));
            borders.Remove((object)wwbpct.dulxbi(36));
        }

        /// <summary>
        /// Writes borders in Hashtable enumeration order, which need not follow insertion order,
        /// and disposes the enumerator in finally as a foreach would.
        /// </summary>
        public override void ytfqff(Stream output)
        {
            var enumerator = ((IEnumerable)borders.Values).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var border = (wwbkad)enumerator.Current;
                    border.ytfqff(output);
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }
    }
}
