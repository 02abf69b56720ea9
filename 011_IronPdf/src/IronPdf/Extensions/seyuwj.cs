/*
 * Models a structure element dictionary whose kids are kept under one entry of banoje, either as a
 * single value or as a seyuuo array. GetOrAddKid, and through it the skkirl and skkirm properties,
 * finds or appends a kid of a given type, turning a lone kid into an array first. yiokgs first
 * tidies this element's kids: it unwraps a one-item array and removes kids that resolve to content
 * items. It then calls yiokgs on each element that
 * GetDescendentStructConsideringNonStructureElements yields from banoje, so the subtree is
 * processed from the top down.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// ISO 32000-1:2008, Section 14.7.2 Requirements (Table 323)
    /// </summary>
    internal sealed class seyuwj : seyuuv
    {
        /// <summary>
        /// Each constructor stores one entry in banoje through ttarjb, with a value taken from
        /// seyvvz.vgnykm.
        /// </summary>
        public seyuwj()
        {
            banoje.ttarjb("+(T*âÝåÂÓöÅÁõú§ämrËÎ", seyvvz.vgnykm("", 63154));
        }

        public seyuwj(seyuuw source) : base(source)
        {
            banoje.ttarjb("+(T*âÝåÂÓöÅÁõú§ämrËÎ", seyvvz.vgnykm("", 60073));
        }

        /// <summary>
        /// An element counts as a content item when it is empty or its only entry is the key tested
        /// here. For example, zero entries gives true, that key alone gives true, and two or more
        /// entries give false whatever they hold.
        /// </summary>
        private bool GetIsContentItem(seyuuv element)
        {
            switch (element.banoje.Count)
            {
                case 0:
                    return true;
                case 1:
                    return element.banoje.ContainsKey("+(TT××·Ð×ëÉæÒª§«");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the first kid whose stored object is a T, and appends a new T bound to srkkra
        /// when there is none. Kids are compared as they are stored, so a reference item is not
        /// looked through here.
        /// </summary>
        private T GetOrAddKid<T>() where T : seyuwe, new()
        {
            var kids = banoje["+(TTÔÓïÐÌ×ðØÑ/"];
            var array = kids as seyuuo;
            if (array == null)
            {
                // A lone existing kid is moved into the new array so it stays ahead of anything
                // appended later; when kids is null the array starts empty.
                array = new seyuuo(srkkra);
                if (kids != null)
                    array.fgiaiy.Add(kids);
                banoje.ttarjc("+(TTÔÓïÐÌ×ðØÑ/", array);
            }

            var i = 0;
            while (i < array.fgiaiy.Count)
            {
                var kid = array.fgiaiy[i];
                if (!(kid is T))
                    i++;
                else
                    return kid as T;
            }

            var created = new T()
            {
                Document = srkkra
            };
            array.fgiaiy.Add(created);
            return created;
        }

        /// <summary>
        /// Looks through a seyvak reference to its weqdck target; the result is null when the item,
        /// or its target, is not a seyuuv.
        /// </summary>
        private static seyuuv ResolveElement(seyuvc item)
        {
            var reference = item as seyvak;
            if (reference != null)
                return reference.weqdck as seyuuv;
            return item as seyuuv;
        }

        private void RemoveNonStructureContentItems()
        {
            seyuvc kids = banoje["+(TTÔÓïÐÌ×ðØÑ/"];

            if (kids is seyuuo kidArray)
            {
                for (var index = 0; index < kidArray.fgiaiy.Count; index++)
                {
                    var element = ResolveElement(kidArray.fgiaiy[index]);
                    if (element != null && GetIsContentItem(element))
                        kidArray.fgiaiy.RemoveAt(index--);
                }

                // A one-item array collapses to its item and an empty array drops the entry; two
                // or more items stay as an array.
                switch (kidArray.fgiaiy.Count)
                {
                    case 1:
                        banoje["+(TTÔÓïÐÌ×ðØÑ/"] = kidArray.fgiaiy[0];
                        break;
                    case 0:
                        banoje.Remove("+(TTÔÓïÐÌ×ðØÑ/");
                        break;
                }
                return;
            }

            // A kid stored alone rather than in an array is removed only when it resolves to a
            // content item.
            var single = ResolveElement(kids);
            if (single != null && GetIsContentItem(single))
                banoje.Remove("+(TTÔÓïÐÌ×ðØÑ/");
        }

        private void UnwrapSingleKid()
        {
            // An array holding exactly one item under this key is replaced by that item; any other
            // value is left alone.
            if (banoje[seyvvz.vgnykm("", 63640)] is seyuuo kidArray && kidArray.fgiaiy.Count == 1)
                banoje[seyvvz.vgnykm("", 63640)] = kidArray.fgiaiy[0];
        }

        /// <summary>
        /// Enumerates the structure elements held as kids of the given dictionary.
        /// </summary>
        internal static IEnumerable<seyuuv> GetDescendentStructConsideringNonStructureElements(seyuuv.heeryl dictionary)
        {
            // The method is an iterator, so nothing is read until the caller enumerates, and a
            // null dictionary yields nothing.
            if (dictionary == null)
                yield break;

            var kids = dictionary.ttarin("+(TTÓ×íïØÔǼÚüþÁ¨ÙâÁæÁ¡Ûæ÷þñÓò÷ù");
            if (kids is seyuuo kidArray)
            {
                foreach (var kid in kidArray)
                {
                    var element = ResolveElement(kid);
                    // Items that do not resolve to a seyuuv are skipped rather than yielded as
                    // null.
                    if (element != null)
                        yield return element;
                }
                yield break;
            }

            var single = ResolveElement(kids);
            if (single != null)
                yield return single;
        }

        internal override void yiokgs()
        {
            // Unwrapping runs before pruning, and both run before the loop, so children are
            // visited only after this element's kids are settled.
            UnwrapSingleKid();
            RemoveNonStructureContentItems();
            foreach (var child in GetDescendentStructConsideringNonStructureElements(banoje))
            {
                child.yiokgs();
            }
        }

        /// <summary>
        /// Reading either property appends a kid of that type when none is present, so even a read
        /// can change the dictionary.
        /// </summary>
        public seyuwf skkirl => GetOrAddKid<seyuwf>();

        public seyuwl skkirm => GetOrAddKid<seyuwl>();

        /// <summary>
        /// ISO 32000-1:2008 14.7.2 "Structure Elements"
        /// </summary>
        internal class StructElemKeys : seyuul
        {
            /// <summary>
            /// Each key carries seyuty flags combined with |, and the /Type entry also sets desfpp
            /// to StructElem.
            /// </summary>
            [seyuty(seyutx.jvhvzq | seyutx.jvhvzs)]
            public const string npeesq = "/A";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeeuz = "/ActualText";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeeva = "/Alt";

            [seyuty(seyutx.jvhvzq | seyutx.jvhvzs)]
            public const string npeesr = "/C";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevb = "/E";

            [seyuty(seyutx.jvhvyu | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeetj = "/ID";

            [seyuty(seyutx.jvhvzq | seyutx.jvhvzs)]
            public const string npeevc = "/K";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevd = "/Lang";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvza | seyutx.jvhvzt)]
            public const string npeeve = "/P";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeeus = "/Pg";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvzt)]
            public const string npeevf = "/S";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyw | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevg = "/T";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvzs, desfpp = "StructElem")]
            public const string npeesl = "/Type";
        }
    }
}
