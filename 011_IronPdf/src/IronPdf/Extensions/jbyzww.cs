/*
 * Wraps a PDF structure element, whose key names afuwex lists, and tidies its subtree before use.
 * sywhtf collapses a one-item array under one decoded key, prunes children that IsEmptyElement
 * flags from another entry, then recurses into every jbyzvi child that mofjeh yields. Both the
 * pruning and mofjeh accept a lone item or an array and follow jbzaax references through
 * ResolveElement. LayoutAttributes and TableAttributes share GetOrCreateAttributes, which keeps
 * attribute objects in an array entry and returns the first one of the requested type, creating it
 * when absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class jbyzww : jbyzvi
    {
        public jbyzww()
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 60102), jbzaiz.upnwfu("", 57743));
        }

        public jbyzww(jbyzvj source)
            : base(source)
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 59316), jbzaiz.upnwfu("", 62484));
        }

        /// <summary>
        /// Judges emptiness from the entry count alone: no entries, or a count equal to
        /// jbzaiw.upnwfu(1) together with the decoded key, give the same decoded result, and
        /// anything else gives the result decoded from jbzaiw.upnwfu(0); RemoveEmptyChildren drops
        /// a child when this is true.
        /// </summary>
        private bool IsEmptyElement(jbyzvi element)
        {
            if (element.njulsx.Count == 0)
            {
                return jbzaiw.upnwfu(1) != 0;
            }

			if ((element.njulsx.Count == jbzaiw.upnwfu(1)) && element.njulsx.ContainsKey(jbzaiz.upnwfu("", 63391)))
			{
				return jbzaiw.upnwfu(1) != 0;
			}

			return jbzaiw.upnwfu(0) != 0;
        }

        /// <summary>
        /// Reading either attribute property can change the dictionary, because a lone value is
        /// wrapped in a new jbyzvb and stored back and a missing T is appended. Matching uses as,
        /// so the first item of type T or a subclass wins. Example: one stored jbyzwy becomes a
        /// one-item array, LayoutAttributes appends a new jbyzws, and a later call returns that
        /// same jbyzws.
        /// </summary>
        private T GetOrCreateAttributes<T>()
                    where T : jbyzwr, new()
        {
            jbyzvp value = njulsx[jbzaiz.upnwfu("", 61019)];
            jbyzvb array = value as jbyzvb;
            if (array == null)
            {
                array = new jbyzvb(bkxhbk);
                // The earlier lone value becomes the array's first item so nothing already stored
                // is lost.
                if (value != null)
                {
                    array.nsywhq.Add(value);
                }
                njulsx.ekqnyf(jbzaiz.upnwfu("", 61019), array);
            }
            int index;
            for (index = jbzaiw.upnwfu(0); index < array.nsywhq.Count; index += jbzaiw.upnwfu(1))
            {
                T existing = array.nsywhq[index] as T;
                if (existing != null)
                {
                    return existing;
                }
            }
            T attributes = new T
            {
                Document = bkxhbk,
            };
            array.nsywhq.Add((jbyzvp)attributes);
            return attributes;
        }

        /// <summary>
        /// A jbzaax is followed through ldbbrs; a null item, or one that is neither a jbyzvi nor a
        /// reference to one, resolves to null, which every caller skips.
        /// </summary>
        private static jbyzvi ResolveElement(jbyzvp item)
        {
            jbzaax reference = item as jbzaax;
            if (reference != null)
            {
                return reference.ldbbrs as jbyzvi;
            }
            return item as jbyzvi;
        }

        private void RemoveEmptyChildren()
        {
            jbyzvp single;
            jbyzvp value = njulsx[jbzaiz.upnwfu("", 61287)];
            if (value != null)
            {
                jbyzvb array = value as jbyzvb;
                if (array != null)
                {
                    int index;
                    for (index = jbzaiw.upnwfu(0); index < array.nsywhq.Count; index += jbzaiw.upnwfu(1))
                    {
                        jbyzvi child = ResolveElement(array.nsywhq[index]);
                        if (child != null)
                        {
                            if (IsEmptyElement(child))
                            {
                                // Stepping index back after RemoveAt keeps the item that shifts
                                // into this slot from being skipped.
                                array.nsywhq.RemoveAt(index--);
                            }
                        }
                    }
                    // After pruning, an array whose count equals jbzaiw.upnwfu(1) is replaced by
                    // its first item and an emptied array removes the entry; items that do not
                    // resolve to an element are kept.
                    if (array.nsywhq.Count == jbzaiw.upnwfu(1))
                    {
                        single = array.nsywhq[jbzaiw.upnwfu(0)];
                        njulsx[jbzaiz.upnwfu("", 61287)] = single;
                    }
                    else if (!(array.nsywhq.Count != 0))
                    {
                        njulsx.Remove(jbzaiz.upnwfu("", 61287));
                    }
                }
                else
                {
                    jbyzvi element = ResolveElement(value);
                    if (element != null && IsEmptyElement(element))
                    {
                        njulsx.Remove(jbzaiz.upnwfu("", 61287));
                    }
                }
            }
        }

        /// <summary>
        /// Only an array value is touched; any other value, or a null one, is left as it is.
        /// </summary>
        private void UnwrapSingleEntryArray()
        {
            jbyzvp single;
            jbyzvp value = njulsx[jbzaiz.upnwfu("", 58129)];
            if (value != null)
            {
                jbyzvb array = value as jbyzvb;
                if (array != null)
                {
                    if (array.nsywhq.Count == jbzaiw.upnwfu(1))
                    {
                        single = array.nsywhq[jbzaiw.upnwfu(0)];
                        njulsx[jbzaiz.upnwfu("", 58129)] = single;
                    }
                }
            }
        }

        /// <summary>
        /// Yields the jbyzvi children under the decoded key of the given dictionary in array order,
        /// skipping items that ResolveElement maps to null; a null dictionary or a null entry
        /// yields nothing.
        /// </summary>
        internal static IEnumerable<jbyzvi> mofjeh(jbyzvi.rvxrxb dictionary)
        {
            if (dictionary == null)
            {
                yield break;
            }
            jbyzwa value = dictionary.ekqnxq(jbzaiz.upnwfu("", 63126));
            jbyzvb array = value as jbyzvb;
            if (array != null)
            {
                foreach (jbyzvp item in array)
                {
                    jbyzvi child = ResolveElement(item);
                    if (child != null)
                    {
                        yield return child;
                    }
                }
            }
            else
            {
                jbyzvi element = ResolveElement((jbyzvp)value);
                if (element != null)
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Unwrapping and pruning run before the recursion, so a child that only becomes empty
        /// during its own sywhtf stays in its parent for this pass.
        /// </summary>
        internal override void sywhtf()
        {
            UnwrapSingleEntryArray();
            RemoveEmptyChildren();
            foreach (jbyzvi child in mofjeh(njulsx))
            {
                child.sywhtf();
            }
        }

        public jbyzws LayoutAttributes
        {
            get { return GetOrCreateAttributes<jbyzws>(); }
        }

        public jbyzwy TableAttributes
        {
            get { return GetOrCreateAttributes<jbyzwy>(); }
        }

        /// <summary>
        /// In this key list /P and /S take jbyzuk.ymegqe where every other key takes ymegqd, /A, /C
        /// and /K also take ymegqb, and /Type fixes the value StructElem through qatrtx.
        /// </summary>
        internal class afuwex : jbyzuy
		{
            [jbyzul(jbyzuk.ymegqb | jbyzuk.ymegqd)] public const string xoxddm = "/A";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfv = "/ActualText";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfw = "/Alt";

            [jbyzul(jbyzuk.ymegqb | jbyzuk.ymegqd)] public const string xoxddn = "/C";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfx = "/E";

            [jbyzul(jbyzuk.ymegpf | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdef = "/ID";

            [jbyzul(jbyzuk.ymegqb | jbyzuk.ymegqd)] public const string xoxdfy = "/K";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfz = "/Lang";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpl | jbyzuk.ymegqe)] public const string xoxdga = "/P";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfo = "/Pg";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegqe)] public const string xoxdgb = "/S";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdgc = "/T";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegqd, qatrtx = "StructElem")] public const string xoxddh = "/Type";
        }
    }
}
