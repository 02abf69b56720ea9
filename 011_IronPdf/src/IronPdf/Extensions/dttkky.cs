/*
 * Turns a parsed PDF object into the array of dttkhk decoders that will process it. If the object
 * is already a dttkhk, ocxfhz binds it to the shared owner and returns it alone. Otherwise ocxfhz
 * picks decoder types from the object's ykbyyp code and gives each one the owner passed to the
 * constructor. Most codes yield one decoder, one stream case yields two, and an unmatched code
 * yields an empty array.
 */
namespace IronPdf.Extensions
{
    using Hashtable = System.Collections.Hashtable;
    using ArrayList = System.Collections.ArrayList;

    /// <summary>
    /// internal use only
    /// </summary>
    internal class dttkky
    {
        /// <summary>
        /// Every decoder this builder creates or binds shares this owner, and it is not replaced
        /// after construction.
        /// </summary>
        private dttkhx owner;

        public dttkky(dttkhx owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Builds the decoders for a PDF object.
        /// </summary>
        public dttkhk[] ocxfhz(dttjxm obj)
        {
            ArrayList list = new ArrayList();

            bool isDecoder = obj is dttkhk;

            if (isDecoder)
            {
                dttkhk decoder = (dttkhk)obj;
                // The existing decoder is reused as it is, not wrapped, once yslbbg has attached
                // it to owner.
                decoder.yslbbg(owner);
                return new dttkhk[] { decoder };
            }

            // A code with no case below adds nothing, so the method returns an empty array, which
            // dttkkz.sbubfq treats as failure.
            switch (obj.ykbyyp)
            {
                case 10:
                    var stream = (dttkhi)obj;
                    // When aezq is true, the hiwaxu keys are tested in a fixed order and only the
                    // first match counts. A stream holding both dttkix.aaac and dttkix.aaab gets
                    // only the dttkim decoder.
                    if (stream.aezq())
                    {
                        if (stream.hiwaxu.ContainsKey(dttkix.aaac))
                        {
                            list.Add(new dttkim(owner, stream.aezr()));
                        }
                        else if (stream.hiwaxu.ContainsKey(dttkix.aaab))
                        {
                            list.Add(new dttkkv(owner));
                        }
                        else if (stream.hiwaxu.ContainsKey(dttklb.aaac))
                        {
                            // Index 1 of the stored object[] must hold a boxed float, because the
                            // unboxing cast throws InvalidCastException for any other type, a
                            // boxed double included.
                            float margin = (float)((object[])stream.hiwaxu[dttklb.aaac])[1];

                            dttkkw header = new dttkkw(margin, 0);
                            header.yslbbg(owner);
                            list.Add(header);
                            // This branch yields two decoders: first the dttkkw built from margin,
                            // then a dttkku over a new dttkhi rather than over the original
                            // stream.
                            list.Add(new dttkku(owner, new dttkhi(dttkjh.aaab)));
                        }
                        else
                        {
                            list.Add(new dttkku(owner, (dttkhi)obj));
                        }
                    }
                    else
                    {
                        list.Add(new dttkku(owner, (dttkhi)obj));
                    }
                    break;
                case 11:
                    list.Add(new dttkiu(owner, (dttklt)obj));
                    break;
                case 12:
                    list.Add(new dttkiv(owner, (dttkmp)obj));
                    break;
                case 17:
                    list.Add(new dttkih(owner, (dttklu)obj));
                    break;
                case 29:
                    list.Add(new dttkkr(owner, (dttklv)obj));
                    break;
                case 32:
                case 34:
                case 35:
                    list.Add(new dttkim(owner, (dttkmh)obj));
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:

                    list.Add(new dttkib(owner, (dttkmf)obj));
                    break;
                case 14:
                    list.Add(new dttkit(owner, (dttkmd)obj));
                    break;
                case 15:
                    list.Add(new dttkiw(owner, (dttkmq)obj));
                    break;
                case 13:
                    list.Add(new dttkks(owner, (dttklx)obj));
                    break;
                case 16:
                    list.Add(new dttkkt(owner, (dttkly)obj));
                    break;
                // Cases 22 and 23 first try the direct cast. If that fails, the object is cast to
                // dttkmy and the result of its dgwmup is used, and that second cast can still
                // throw.
                case 22:
                    try
                    {
                        list.Add(new dttkkq(owner, (dttkna)obj));
                    }
                    catch (System.InvalidCastException)
                    {
                        list.Add(new dttkkq(owner, ((dttkmy)obj).dgwmup()));
                    }
                    break;
                case 23:
                    try
                    {
                        list.Add(new dttkkq(owner, (dttkfm)obj));
                    }
                    catch (System.InvalidCastException)
                    {
                        list.Add(new dttkkq(owner, ((dttkmy)obj).dgwmup()));
                    }
                    break;
            }

            // The typed ToArray requires every list entry to be assignable to dttkhk.
            return (dttkhk[])list.ToArray(typeof(dttkhk));
        }
    }
}
