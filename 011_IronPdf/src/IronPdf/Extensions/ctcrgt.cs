/*
 * Models one node of a tree of elements and tidies that tree recursively. A node's dictionary can
 * hold child elements directly, through a reference, or inside an array. yuxibe collapses a
 * one-item array under one key, prunes children that IsEmpty rejects under another key, then
 * recurses into every element geievl yields. GetOrAddAttributes backs both attribute properties,
 * so reading either property can change the dictionary.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ctcrgt : ctcrff
    {
        public ctcrgt()
        {
            mymmdh.ptyvdf(ctcrsw.rxbajm("", 57967), ctcrsw.rxbajm("", 62037));
        }

        public ctcrgt(ctcrfg source) : base(source)
        {
            mymmdh.ptyvdf(ctcrsw.rxbajm("", 63232), ctcrsw.rxbajm("", 60533));
        }

        /// <summary>
        /// An element is judged only by its own dictionary: having no entries, or having the
        /// helper-given count and holding the checked key, gives the first result. PruneEntry drops
        /// every child for which this returns true.
        /// </summary>
        private bool IsEmpty(ctcrff element)
        {
            if (element.mymmdh.Count == 0)
            {
                return ctcrst.rxbajm(1) != 0;
            }

            if (element.mymmdh.Count == ctcrst.rxbajm(1) && element.mymmdh.ContainsKey(ctcrsw.rxbajm("", 60192)))
            {
                return ctcrst.rxbajm(1) != 0;
            }

            return ctcrst.rxbajm(0) != 0;
        }

        /// <summary>
        /// Returns the first item of type T in the entry's array, or appends and returns a new T
        /// bound to this element's document, so repeated calls share one instance per type. A
        /// non-array value is first wrapped as the first item of a new array, and a null value
        /// becomes an empty array.
        /// </summary>
        private T GetOrAddAttributes<T>() where T : ctcrgo, new()
        {
            T attributes = default;

            ctcrfm existing = mymmdh[ctcrsw.rxbajm("", 59496)];
            ctcrey array = existing as ctcrey;
            if (array == null)
            {
                array = new ctcrey(psodar);
                if (existing != null)
                {
                    array.bmjiph.Add(existing);
                }

                mymmdh.ptyvdg(ctcrsw.rxbajm("", 59496), array);
            }

            for (int index = ctcrst.rxbajm(0); index < array.bmjiph.Count; index += ctcrst.rxbajm(1))
            {
                T found = array.bmjiph[index] as T;
                if (found != null)
                {
                    return found;
                }
            }

            attributes = new T();
            attributes.Document = psodar;
            array.bmjiph.Add(attributes);
            return attributes;
        }

        /// <summary>
        /// Follows a reference to its target; anything that is not an element, directly or through
        /// the reference, gives null, which callers skip.
        /// </summary>
        private static ctcrff Resolve(ctcrfm value)
        {
            ctcrku reference = value as ctcrku;
            if (reference != null)
            {
                return reference.uwlisn as ctcrff;
            }

            return value as ctcrff;
        }

        /// <summary>
        /// An array entry is filtered and then collapsed to its sole item or removed when emptied;
        /// a single value is removed when it resolves to an empty element. Items that resolve to no
        /// element are kept.
        /// </summary>
        private void PruneEntry()
        {
            ctcrfm single = default;
            ctcrfm value = mymmdh[ctcrsw.rxbajm("", 59955)];
            ctcrey array = value as ctcrey;
            if (array != null)
            {
                for (int index = ctcrst.rxbajm(0); index < array.bmjiph.Count; index += ctcrst.rxbajm(1))
                {
                    ctcrff child = Resolve(array.bmjiph[index]);
                    if (child != null)
                    {
                        if (IsEmpty(child))
                        {
                            // The post-decrement revisits the same index after a removal: with [a,
                            // empty, b], index 1 is removed and drops to 0, then the loop
                            // increment returns it to 1, now b.
                            array.bmjiph.RemoveAt(index--);
                        }
                    }
                }

                if (array.bmjiph.Count == ctcrst.rxbajm(1))
                {
                    single = array.bmjiph[ctcrst.rxbajm(0)];
                    mymmdh[ctcrsw.rxbajm("", 59955)] = single;
                }
                else if (array.bmjiph.Count == 0)
                {
                    mymmdh.Remove(ctcrsw.rxbajm("", 59955));
                }

                return;
            }

            ctcrff element = Resolve(value);
            if (element != null && IsEmpty(element))
            {
                mymmdh.Remove(ctcrsw.rxbajm("", 59955));
            }
        }

        /// <summary>
        /// Only an array of exactly the helper-given count is replaced by its first item; missing,
        /// non-array or other-sized values are left alone.
        /// </summary>
        private void UnwrapSingleItem()
        {
            ctcrfm single = default;
            ctcrey array = mymmdh[ctcrsw.rxbajm("", 60474)] as ctcrey;
            if (array != null && array.bmjiph.Count == ctcrst.rxbajm(1))
            {
                single = array.bmjiph[ctcrst.rxbajm(0)];
                mymmdh[ctcrsw.rxbajm("", 60474)] = single;
            }
        }

        /// <summary>
        /// A null dictionary yields nothing, an array yields its resolvable items in order, and a
        /// single value yields itself if it resolves to an element.
        /// </summary>
        internal static IEnumerable<ctcrff> geievl(oanjdx entries)
        {
            if (entries == null)
            {
                yield break;
            }

            ctcrfx value = entries.ptyvcr(ctcrsw.rxbajm("", 61653));
            ctcrey array = value as ctcrey;
            if (array != null)
            {
                foreach (ctcrfm item in array)
                {
                    ctcrff element = Resolve(item);
                    if (element != null)
                    {
                        yield return element;
                    }
                }

                yield break;
            }

            ctcrff single = Resolve((ctcrfm)value);
            if (single != null)
            {
                yield return single;
            }
        }

        /// <summary>
        /// Both local adjustments run before the recursion, so children are visited after this
        /// node's entries are changed.
        /// </summary>
        internal override void yuxibe()
        {
            UnwrapSingleItem();
            PruneEntry();
            foreach (ctcrff child in geievl(mymmdh))
            {
                child.yuxibe();
            }
        }

        /// <summary>
        /// Each getter call can create and store an attributes object.
        /// </summary>
        public ctcrgp ucqfhz => GetOrAddAttributes<ctcrgp>();
        public ctcrgv TableAttributes => GetOrAddAttributes<ctcrgv>();

        internal class nelwvt : ctcrev
        {
            [ctcrei(ctcreh.yitoel | ctcreh.yitoen)]
            public const string tftomn = "/A";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftoow = "/ActualText";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftoox = "/Alt";
            [ctcrei(ctcreh.yitoel | ctcreh.yitoen)]
            public const string tftomo = "/C";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftooy = "/E";
            [ctcrei(ctcreh.yitodp | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftong = "/ID";
            [ctcrei(ctcreh.yitoel | ctcreh.yitoen)]
            public const string tftooz = "/K";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftopa = "/Lang";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodv | ctcreh.yitoeo)]
            public const string tftopb = "/P";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftoop = "/Pg";
            [ctcrei(ctcreh.yitodo | ctcreh.yitoeo)]
            public const string tftopc = "/S";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodr | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftopd = "/T";
            [ctcrei(ctcreh.yitodo | ctcreh.yitoen, voxnkw = "StructElem")]
            public const string tftomi = "/Type";
        }
    }
}
