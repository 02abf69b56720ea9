/*
 * Keeps a set of curaii borders keyed by side and writes them all to a stream through ysfxyq. A
 * collection is filled in one of three ways: by copying another collection, by SetBorders from a
 * bit mask of sides with a style, width and color, or it starts empty. SetBorders and
 * RemoveBorders map the same mask bits to the same keys, so a mask removes exactly the keys it
 * would add. The mode value, fixed at construction, is passed into every border. It also decides
 * whether one extra key is touched together with another.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class BorderCollection : curahw
    {
        /// <summary>
        /// Each side key holds at most one border, because assigning an existing key replaces the
        /// earlier entry.
        /// </summary>
        private readonly Hashtable borders;
        /// <summary>
        /// Public constructors keep this default; the owner-taking constructors overwrite it with
        /// borderMode.
        /// </summary>
        private readonly int mode = curcik.emplcv(1);
        /// <summary>
        /// Copies each entry of source under the same key, rebuilding it as a new curaii with this
        /// collection's mode. A null source leaves the collection empty.
        /// </summary>
        protected internal BorderCollection(curako owner, int borderMode, BorderCollection source) : base(owner)
        {
            int side = default;
            curaii border = default;
            borders = new Hashtable();
            mode = borderMode;
            if (source != null)
            {
                IDictionaryEnumerator enumerator = source.GetBorders().GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                        side = (int)dictionaryEntry.Key;
                        border = (curaii)dictionaryEntry.Value;
                        borders[side] = new curaii(depynd, mode, border);
                    }
                }
                finally
                {
                    // The enumerator is disposed only when it implements IDisposable, as a foreach
                    // loop would do.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
        protected internal BorderCollection(curako owner, int borderMode, int sides, float width, curaew color) : base(owner)
        {
            mode = borderMode;
            borders = new Hashtable();
            // The style here is always curcik.emplcv(1); only sides, width and color come from the
            // caller.
            SetBorders(sides, curcik.emplcv(1), width, color);
        }
        public BorderCollection() : base(null)
        {
            borders = new Hashtable();
        }
        public BorderCollection(int sides, int style, float width, curaew color) : base(null)
        {
            borders = new Hashtable();
            SetBorders(sides, style, width, color);
        }
        private void AddBorder(int side, int style, float width, curaew color)
        {
            // Borders take the collection's mode, so mode must be set before SetBorders runs, as
            // every constructor does.
            curaii value = new curaii(depynd, mode, side, style, width, color);
            borders[side] = value;
        }
        /// <summary>
        /// Returns the live table rather than a copy, so changes made through it affect this
        /// collection.
        /// </summary>
        protected internal Hashtable GetBorders()
        {
            return borders;
        }
        /// <summary>
        /// Each mask is tested on its own, so several set bits add several borders, and a sides of
        /// zero adds nothing. For example, sides = curcik.emplcv(14) | curcik.emplcv(1) adds at
        /// least the keys curcik.emplcv(1) and curcik.emplcv(3).
        /// </summary>
        public void SetBorders(int sides, int style, float width, curaew color)
        {
            if ((sides & curcik.emplcv(14)) == curcik.emplcv(14))
            {
                AddBorder(curcik.emplcv(1), style, width, color);
            }
            if ((sides & curcik.emplcv(1)) == curcik.emplcv(1))
            {
                AddBorder(curcik.emplcv(3), style, width, color);
            }
            if ((sides & curcik.emplcv(5)) == curcik.emplcv(5))
            {
                AddBorder(curcik.emplcv(14), style, width, color);
            }
            if ((sides & curcik.emplcv(3)) == curcik.emplcv(3))
            {
                AddBorder(curcik.emplcv(5), style, width, color);
            }
            // The early return ties the last two keys to this one mask, so they are added together
            // or not at all.
            if ((sides & curcik.emplcv(80)) != curcik.emplcv(80))
            {
                return;
            }
            AddBorder(curcik.emplcv(35), style, width, color);
            if (mode == curcik.emplcv(1))
            {
                AddBorder(curcik.emplcv(36), style, width, color);
            }
        }
        /// <summary>
        /// Mirrors SetBorders mask for mask. Removing an absent key does nothing, so a repeated
        /// call has no further effect.
        /// </summary>
        public void RemoveBorders(int sides)
        {
            if ((sides & curcik.emplcv(14)) == curcik.emplcv(14))
            {
                borders.Remove(curcik.emplcv(1));
            }
            if ((sides & curcik.emplcv(1)) == curcik.emplcv(1))
            {
                borders.Remove(curcik.emplcv(3));
            }
            if ((sides & curcik.emplcv(5)) == curcik.emplcv(5))
            {
                borders.Remove(curcik.emplcv(14));
            }
            if ((sides & curcik.emplcv(3)) == curcik.emplcv(3))
            {
                borders.Remove(curcik.emplcv(5));
            }
            if ((sides & curcik.emplcv(80)) != curcik.emplcv(80))
            {
                return;
            }
            borders.Remove(curcik.emplcv(35));
            // The key curcik.emplcv(36) is only added in this mode, so it is only removed in this
            // mode.
            if (mode == curcik.emplcv(1))
            {
                borders.Remove(curcik.emplcv(36));
            }
        }
        /// <summary>
        /// Hashtable enumeration has no defined order, so borders are written in an order unrelated
        /// to keys or insertion. An empty collection writes nothing.
        /// </summary>
        public override void ysfxyq(Stream stream)
        {
            IEnumerator enumerator = borders.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curaii border = (curaii)enumerator.Current;
                    border.ysfxyq(stream);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
