/*
 * A structure-tree dictionary node whose constructors set its /Type entry, and whose Keys class
 * lists its entry names with flag attributes. GetAttributes finds or creates a typed attribute
 * object inside an array-valued entry, and the two properties at the end expose it. The yesnhe
 * override tidies the node in a fixed order: it unwraps a one-item attribute array, prunes empty
 * children, and then recurses into the children that remain. GetChildren is static, so
 * StructureTreeRoot reuses it to walk its own children.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StructureElement : tomnjf
    {
        public StructureElement()
        {
            this.lptpgg.fdywvg("/Type", "/StructTreeRoot");
        }

        public StructureElement(tomnjg source)
            : base(source)
        {
            this.lptpgg.fdywvg("/Type", "/StructTreeRoot");
        }

        /// <summary>
        /// Each constant is an entry name tagged with tomnii flags; the flags on Type also carry
        /// "StructElem" through nubejk.
        /// </summary>
        internal class Keys : tomniv
        {
            [tomnii(tomnih.vskree | tomnih.vskreg)]
            public const string Kids = "/K";

            [tomnii(tomnih.vskrdh | tomnih.vskreh)]
            public const string S = "/S";

            [tomnii(tomnih.vskree | tomnih.vskreg)]
            public const string C = "/C";

            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskreg)]
            public const string Pg = "/Pg";

            [tomnii(tomnih.vskrdh | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string T = "/T";

            [tomnii(tomnih.vskrdi | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string Id = "/ID";

            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskreh)]
            public const string P = "/P";

            [tomnii(tomnih.vskrdh | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string Alt = "/Alt";

            [tomnii(tomnih.vskrdh | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string Lang = "/Lang";

            [tomnii(tomnih.vskrdh | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string E = "/E";

            [tomnii(tomnih.vskrdh | tomnih.vskrdk | tomnih.vskrdo | tomnih.vskreg)]
            public const string ActualText = "/ActualText";

            [tomnii(tomnih.vskree | tomnih.vskreg)]
            public const string A = "/A";

            [tomnii(tomnih.vskrdh | tomnih.vskreg, nubejk = "StructElem")]
            public const string Type = "/Type";
        }

        /// <summary>
        /// A dictionary counts as empty when it has no entries, or when its only entry is the one
        /// looked-up key; with one other entry, or two entries, it is not empty.
        /// </summary>
        private bool IsEmpty(tomnjf element)
        {
            if (element.lptpgg.Count == 0)
            {
                return true;
            }
            return element.lptpgg.Count == 1 && element.lptpgg.ContainsKey(tomokk.bfpxhq("", 58131));
        }

        /// <summary>
        /// When the entry is not already an array, a new array replaces it, keeping any non-null
        /// old value as its first item. The first item of type T is then returned, or a new T is
        /// bound to this document and appended. Repeated calls therefore return the same object.
        /// Example: a single attribute of another type becomes [old, new T].
        /// </summary>
        private T GetAttributes<T>()
            where T : tomnko, new()
        {
            tomnjm value = lptpgg[tomokk.bfpxhq("", 63104)];
            tomniy attributes = value as tomniy;
            if (attributes == null)
            {
                attributes = new tomniy(ukkdvh);
                if (value != null)
                {
                    attributes.fpeodv.Add(value);
                }
                lptpgg.fdywvh(tomokk.bfpxhq("", 63104), attributes);
            }
            for (int index = 0; index < attributes.fpeodv.Count; index++)
            {
                T existing = attributes.fpeodv[index] as T;
                if (existing != null)
                {
                    return existing;
                }
            }
            T created = new T();
            created.Document = ukkdvh;
            attributes.fpeodv.Add(created);
            return created;
        }

        /// <summary>
        /// Follows a tomnou reference to its target. Otherwise it casts directly, and it gives null
        /// when neither step yields a tomnjf.
        /// </summary>
        private static tomnjf Resolve(tomnjm value)
        {
            tomnou reference = value as tomnou;
            if (reference != null)
            {
                return reference.ichkvj as tomnjf;
            }
            return value as tomnjf;
        }

        /// <summary>
        /// Items that do not resolve to a dictionary are kept, and only resolved empty dictionaries
        /// are removed.
        /// </summary>
        private void RemoveEmptyKids()
        {
            tomnjm kids = lptpgg[tomokk.bfpxhq("", 62646)];
            tomniy array = kids as tomniy;
            if (array != null)
            {
                for (int index = 0; index < array.fpeodv.Count; index++)
                {
                    tomnjf child = Resolve(array.fpeodv[index]);
                    if (child != null && IsEmpty(child))
                    {
                        array.fpeodv.RemoveAt(index);
                        // Stepping back keeps the next item from being skipped after RemoveAt
                        // shifts the list.
                        index--;
                    }
                }
                // Collapses the result. For example, [empty A, B, empty C] becomes [B], and the
                // entry then holds B itself; when nothing is left, the entry is removed.
                if (array.fpeodv.Count == 1)
                {
                    lptpgg[tomokk.bfpxhq("", 62646)] = array.fpeodv[0];
                    return;
                }
                if (array.fpeodv.Count == 0)
                {
                    lptpgg.Remove(tomokk.bfpxhq("", 62646));
                }
                return;
            }
            // A non-array value is removed only when it resolves to an empty dictionary.
            tomnjf single = Resolve(kids);
            if (single != null && IsEmpty(single))
            {
                lptpgg.Remove(tomokk.bfpxhq("", 62646));
            }
        }

        /// <summary>
        /// Only a one-item array is replaced by its item; arrays of any other length are left
        /// unchanged.
        /// </summary>
        private void UnwrapSingleAttribute()
        {
            tomniy attributes = lptpgg[tomokk.bfpxhq("", 58690)] as tomniy;
            if (attributes != null && attributes.fpeodv.Count == 1)
            {
                lptpgg[tomokk.bfpxhq("", 58690)] = attributes.fpeodv[0];
            }
        }

        /// <summary>
        /// Evaluated lazily, so the entry is read only when enumeration starts. A null dictionary
        /// yields nothing, and items that do not resolve are skipped in both the array and the
        /// single-value case.
        /// </summary>
        internal static IEnumerable<tomnjf> GetChildren(tomnjf.hbayax dictionary)
        {
            if (dictionary == null)
            {
                yield break;
            }
            tomnjx kids = dictionary.fdywus(tomokk.bfpxhq("", 59142));
            tomniy array = kids as tomniy;
            if (array != null)
            {
                foreach (tomnjm item in array)
                {
                    tomnjf child = Resolve(item);
                    if (child != null)
                    {
                        yield return child;
                    }
                }
            }
            else
            {
                tomnjf single = Resolve(kids);
                if (single != null)
                {
                    yield return single;
                }
            }
        }

        internal override void yesnhe()
        {
            // Pruning runs before the recursion, so removed children are never visited.
            UnwrapSingleAttribute();
            RemoveEmptyKids();
            foreach (tomnjf child in GetChildren(lptpgg))
            {
                child.yesnhe();
            }
        }

        /// <summary>
        /// Each read goes through GetAttributes, so the first read can add an entry to the
        /// dictionary.
        /// </summary>
        public tomnkp Attributes { get { return this.GetAttributes<tomnkp>(); } }
        public TableAttributes TableAttributes { get { return this.GetAttributes<TableAttributes>(); } }
    }
}
