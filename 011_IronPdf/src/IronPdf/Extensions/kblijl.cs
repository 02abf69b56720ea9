/*
 * Maps one kblihb element to the kblijh writers that will emit it, all bound to the kblimc given
 * at construction. An element that is already a kblijh gets this context and is returned alone.
 * Otherwise its vpgowh, shifted by kbljmm.ohbdnm(1), selects a wrapper class, and kinds that match
 * no case give an empty array. In kblijm, xfubib reaches an ooanif through context.ynx() for each
 * element it is handed.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class kblijl
    {
        /// <summary>
        /// Passed to every writer built here and set on elements that are already writers, so all
        /// of them share one kblimc.
        /// </summary>
        private readonly kblimc context;

        public kblijl(kblimc context)
        {
            this.context = context;
        }

        public kblijh[] ooanif(kblihb element)
        {
            // Holds zero, one or two writers (two only in the spacing branch); at the end ToArray
            // with typeof(kblijh) turns it into a typed array.
            ArrayList arrayList = new ArrayList();
            kblijh writable = element as kblijh;
            if (writable != null)
            {
// The existing writer is reused, but its context is replaced so that it writes against this
// converter's kblimc.
writable.yceynn(context);
kblijh[] result = new kblijh[kbljmm.ohbdnm(1)];
result[kbljmm.ohbdnm(0)] = writable;
                return result;
            }
            // The cases are numbered on vpgowh minus kbljmm.ohbdnm(1), not on vpgowh itself.
            switch (element.vpgowh - kbljmm.ohbdnm(1))
            {
                case 9:
                    {
// For this kind, yis() and the keys in qkuere are tested in order and the first match wins, so an
// element passing yis() is never checked for the keys.
kbligo generic = (kbligo)(object)element;
                        if (generic.yis())
                        {
arrayList.Add(new kblijp(context, generic));
                        }
                        else if (generic.qkuere.ContainsKey(kbljmn.uemyro("", 61851)))
                        {
arrayList.Add(new kblilr(context, generic.yiq()));
                        }
                        else if (generic.qkuere.ContainsKey(kbljmn.uemyro("", 58902)))
                        {
arrayList.Add(new kblijq(context));
                        }
                        else if (generic.qkuere.ContainsKey(kbljmn.uemyro("", 60332)))
                        {
// Takes item ohbdnm(1) of the object[] stored under the key and unboxes it as float; the entry
// must be an object[] holding a boxed float, or the casts throw.
kbliju spacing = new kbliju((float)((object[])generic.qkuere[kbljmn.uemyro("", 60332)])[kbljmm.ohbdnm(1)], kbljmm.ohbdnm(0));
                            // This writer gets its context through yceynn rather than a
                            // constructor, and a kblijp over a new kbligo is queued right after
                            // it, so this branch yields two writers.
                            spacing.yceynn(context);
arrayList.Add(spacing);
                            arrayList.Add(new kblijp(context, new kbligo(kbljmn.uemyro("", 59188))));
                        }
                        else
                        {
// Falls back to the same kblijp writer used for elements that pass yis().
arrayList.Add(new kblijp(context, generic));
                        }
                        break;
                    }
                case 10:
                    {
arrayList.Add(new kblijs(context, (kblihw)(object)element));
                        break;
                    }
                case 11:
                    {
arrayList.Add(new kblijr(context, (kblihv)(object)element));
                        break;
                    }
                case 16:
                    {
arrayList.Add(new kblilv(context, (kbligh)(object)element));
                        break;
                    }
                case 15:
                    {
arrayList.Add(new kblijo(context, (kbligm)(object)element));
                        break;
                    }
                case 21:
                    {

                        // If the element is not a kbliif, the cast throws InvalidCastException;
                        // the element is then cast to kbliid and converted with yjv() before
                        // wrapping.
                        try
                        {
arrayList.Add(new kblika(context, (kbliif)(object)element));
                        }
                        catch (InvalidCastException)
                        {
                            arrayList.Add(new kblika(context, ((kbliid)(object)element).yjv()));
                        }
                        break;
                    }
                case 22:
                    {

                        // Same fallback as the case above, tried after a cast to kblirg instead of
                        // kbliif.
                        try
                        {
arrayList.Add(new kblika(context, (kblirg)(object)element));
                        }
                        catch (InvalidCastException)
                        {
                            arrayList.Add(new kblika(context, ((kbliid)(object)element).yjv()));
                        }
                        break;
                    }
                case 28:
                    {
arrayList.Add(new kblijn(context, (kbligi)(object)element));
                        break;
                    }
                // Three kinds share the kblilr writer and the kblihe cast.
                case 31:
                case 33:
                case 34:
                    {
arrayList.Add(new kblilr(context, (kblihe)(object)element));
                        break;
                    }
                case 13:
                    {
arrayList.Add(new kblilk(context, (kblihp)(object)element));
                        break;
                    }
                case 14:
                    {
arrayList.Add(new kblill(context, (kblihq)(object)element));
                        break;
                    }
                case 12:
                    {
arrayList.Add(new kblijt(context, (kbliib)(object)element));
                        break;
                    }
                // Six consecutive shifted kinds, 0 through 5, all go through kblimg as kbliht.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    {
arrayList.Add(new kblimg(context, (kbliht)(object)element));
                        break;
                    }
                // Kinds that match no case add nothing, so the caller gets an empty array, not
                // null.
                default:
                    break;
            }
            return (kblijh[])arrayList.ToArray(typeof(kblijh));
        }
    }
}
