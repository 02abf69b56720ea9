/*
 * Represents a PDF structure element whose entries live in the inherited pmympf collection, and
 * whose Keys constants name those entries. Both constructors write one fixed entry through nsftmv.
 * LayoutAttributes and TableAttributes find or create an attribute object inside one entry, and in
 * doing so turn that entry into a kbliyr list. During tfrcie the element first collapses a
 * one-item list, then drops child references that resolve to empty elements, then recurses into
 * every child that GetChildElements yields. A whole subtree is tidied this way from the top down.
 */
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class StructElement : kbliyy
    {
        /// <summary>
        /// Each constant is a key name whose kbliyb attribute combines kbliya flags, and the Type
        /// entry also carries "StructElem" as its xkhhle value.
        /// </summary>
        internal class Keys : kbliyo
        {
            [kbliyb(kbliya.feeasr | kbliya.feeast)]
            public const string A = "/A";

            [kbliyb(kbliya.feearu | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string ActualText = "/ActualText";

            [kbliyb(kbliya.feearu | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string Alt = "/Alt";

            [kbliyb(kbliya.feeasr | kbliya.feeast)]
            public const string C = "/C";

            [kbliyb(kbliya.feearu | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string E = "/E";

            [kbliyb(kbliya.feearv | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string ID = "/ID";

            [kbliyb(kbliya.feeasr | kbliya.feeast)]
            public const string K = "/K";

            [kbliyb(kbliya.feearu | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string Lang = "/Lang";

            [kbliyb(kbliya.feearu | kbliya.feeasb | kbliya.feeasu)]
            public const string P = "/P";

            [kbliyb(kbliya.feearu | kbliya.feeasb | kbliya.feeast)]
            public const string Pg = "/Pg";

            [kbliyb(kbliya.feearu | kbliya.feeasu)]
            public const string S = "/S";

            [kbliyb(kbliya.feearu | kbliya.feearx | kbliya.feeasb | kbliya.feeast)]
            public const string T = "/T";

            [kbliyb(kbliya.feearu | kbliya.feeast, xkhhle = "StructElem")]
            public const string Type = "/Type";

            public Keys()
            {
            }
        }

        public StructElement()
        {
            // The entry is written through nsftmv, so an element built by either constructor has
            // it set, whether it is new or built from a source.
            base.pmympf.nsftmv(kbljmn.uemyro("", 61395), kbljmn.uemyro("", 62882));
        }

        public StructElement(kbliyz source) : base(source)
        {
            base.pmympf.nsftmv(kbljmn.uemyro("", 58780), kbljmn.uemyro("", 62814));
        }

        /// <summary>
        /// An element counts as empty when pmympf has no entries, or when its count equals
        /// kbljmm.ohbdnm(1) and the key checked below is present; any other count returns false.
        /// </summary>
        private bool IsEmpty(kbliyy element)
        {
            if (element.pmympf.Count == 0)
            {
                return true;
            }

            if (element.pmympf.Count != kbljmm.ohbdnm(1))
            {
                return false;
            }

            if (!element.pmympf.ContainsKey(kbljmn.uemyro("", 62608)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first item of type TAttribute from one entry's list, or creates one, binds
        /// it to upkort and appends it when none is found.
        /// </summary>
        private TAttribute GetAttribute<TAttribute>() where TAttribute : kbljah, new()
        {
            TAttribute cur;

            // The loop body runs once, because every path leaves through return or break.
            for (kblizf index = base.pmympf[kbljmn.uemyro("", 58415)]; ; )
            {
                kbliyr kids = index as kbliyr;
                // A value that is not a kbliyr is wrapped: the old value, when not null, becomes
                // the first item of a new list that replaces it under the same key. For example, a
                // lone attribute of another type ends up as a list holding that attribute followed
                // by the new TAttribute.
                if (kids == null)
                {
                    kids = new kbliyr(base.upkort);
                    if (index != null)
                    {
                        kids.iojjsx.Add(index);
                    }

                    base.pmympf.nsftmv(kbljmn.uemyro("", 58415), kids);
                }

                for (var i = kbljmm.ohbdnm(0); i < kids.iojjsx.Count; i += kbljmm.ohbdnm(1))
                {
                    var kid = kids.iojjsx[i];
                    // Items of other types stay in place, and only the first match is returned.
                    if (kid is TAttribute)
                    {
                        return kid as TAttribute;
                    }
                }

                TAttribute t = new TAttribute();
                t.Document = base.upkort;
                cur = t;
                kids.iojjsx.Add(cur);
                break;
            }

            return cur;
        }

        /// <summary>
        /// Follows a kbljen to its vbajjo target, or otherwise casts the item directly; the result
        /// is null whenever the item is not a kbliyy, a null item included.
        /// </summary>
        private static kbliyy Resolve(kblizf item)
        {
            var reference = item as kbljen;
            if (reference != null)
            {
                return reference.vbajjo as kbliyy;
            }

            return item as kbliyy;
        }

        /// <summary>
        /// Removes child references that resolve to empty elements, then simplifies what remains: a
        /// list left with one item is replaced by that item, and an emptied list removes the entry.
        /// </summary>
        private void PruneKids()
        {
            kblizf refAttr = null;

            for (kblizf index = base.pmympf[kbljmn.uemyro("", 60424)]; ; )
            {
                var kids = index as kbliyr;
                // A value that is not a list is removed only when it resolves to an empty element;
                // a null or unresolvable value stays.
                if (kids == null)
                {
                    var kid = Resolve(index);
                    if ((kid != null) && this.IsEmpty(kid))
                    {
                        base.pmympf.Remove(kbljmn.uemyro("", 60424));
                    }

                    break;
                }

                for (var i = kbljmm.ohbdnm(0); i < kids.iojjsx.Count; i += kbljmm.ohbdnm(1))
                {
                    var kid = Resolve(kids.iojjsx[i]);
                    if (kid == null)
                    {
                        // Items that do not resolve to an element are kept in the list.
                        continue;
                    }

                    if (!this.IsEmpty(kid))
                    {
                        continue;
                    }

                    // Stepping i back keeps the item that slides into this slot from being
                    // skipped.
                    kids.iojjsx.RemoveAt(i--);
                }

                if (kids.iojjsx.Count == kbljmm.ohbdnm(1))
                {
                    refAttr = kids.iojjsx[kbljmm.ohbdnm(0)];
                    base.pmympf[kbljmn.uemyro("", 60424)] = refAttr;
                    break;
                }

                if (kids.iojjsx.Count == 0)
                {
                    base.pmympf.Remove(kbljmn.uemyro("", 60424));
                    break;
                }

                break;
            }
        }

        /// <summary>
        /// Replaces a kbliyr under one key with its first item when its count equals
        /// kbljmm.ohbdnm(1); a missing value or one that is not a list is left alone.
        /// </summary>
        private void CollapseSingleEntry()
        {
            var index = base.pmympf[kbljmn.uemyro("", 59357)] as kbliyr;
            if (index == null)
            {
                return;
            }

            if (index.iojjsx.Count == kbljmm.ohbdnm(1))
            {
                var firstKid = index.iojjsx[kbljmm.ohbdnm(0)];
                base.pmympf[kbljmn.uemyro("", 59357)] = firstKid;
            }
        }

        /// <summary>
        /// Lazily yields the child elements under one key. For a list, it yields each item that
        /// resolves to a kbliyy; otherwise it yields the single value if it resolves. A null
        /// dictionary yields nothing, and no entry is read until enumeration begins.
        /// </summary>
        internal static IEnumerable<kbliyy> GetChildElements(kbliyy.lduywo dictionary)
        {
            if (dictionary == null)
            {
                yield break;
            }

            var entry = dictionary.zfw(kbljmn.uemyro("", 59760));
            var kids = entry as kbliyr;
            if (kids != null)
            {
                foreach (var item in kids)
                {
                    var kid = StructElement.Resolve(item);
                    if (kid == null)
                    {
                        continue;
                    }

                    yield return kid;
                }

                yield break;
            }

            // Reached only when the entry is not a list.
            var single = StructElement.Resolve((kblizf)entry);
            if (single != null)
            {
                yield return single;
            }
        }

        /// <summary>
        /// Collapsing and pruning run before the children are listed, so the recursion sees this
        /// element's entries already tidied, then descends depth-first through each child's own
        /// tfrcie.
        /// </summary>
        internal override void tfrcie()
        {
            CollapseSingleEntry();
            this.PruneKids();

            foreach (var kid in StructElement.GetChildElements(base.pmympf))
            {
                kid.tfrcie();
            }
        }

        /// <summary>
        /// Reading either property can change the element, since a missing attribute is created and
        /// appended on first access.
        /// </summary>
        public kbljai LayoutAttributes => this.GetAttribute<kbljai>();

        public TableAttributes TableAttributes => this.GetAttribute<TableAttributes>();
    }
}
