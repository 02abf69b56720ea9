/*
 * Reads and adjusts a parsed object graph held by this class: page records come from xtefqv,
 * catalog dictionaries from xtefql, and indirect objects are resolved through ebiwra and ebiwrd.
 * ebiwqb gives each page that shares a stream with an earlier page its own copy, appending the
 * copies to xtefqg and repointing the references. ebiwqc and ebiwqd read a tmkzmj stream fully,
 * with a strict pass and a lenient fallback that keeps partial output. Other methods read page
 * boxes and rotated rectangles, gather script text and destination tables from the catalog, and
 * read page stream bytes, with ebiwqq opening and closing qyfauv around the read.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class tmkzxu : tmlaad
    {
        /// <summary>
        /// Scans every page in xtefqv and collects two parallel lists, where entry i of
        /// acceptableObjects is the reference to be repointed and entry i of copiedStreams is its
        /// new stream, then appends the copies and repoints the references. A page's ygssua value
        /// may be a single stream or an array of references, and both shapes are handled.
        /// </summary>
        public void ebiwqb()
        {
            bool followChain = this.xtefrb;
            if (!followChain)
                return;
            // xtefrb gates the whole pass and is reassigned before the scan, so whether later
            // calls do the work again depends on the value written here.
            this.xtefrb = tmless.cilcdv(0) != 0;
            if (this.xtefqv.behosp == tmless.cilcdv(2))
                return;
            ArrayList acceptableObjects = new ArrayList();
            ArrayList copiedStreams = new ArrayList();
            tmkzur visited = new tmkzur();
            for (int index = tmless.cilcdv(2); index <= this.xtefqv.behosp; index += tmless.cilcdv(2))
            {
                tmkzwc page = this.xtefqv.nrkxyc(index);
                if (page != null)
                {
                    tmkzxe contents = ebiwra(page.uhpmoz(tmkzwz.ygssua));
                    if (contents != null)
                    {
                        if (contents.jerbch())
                        {
                            // Precondition: when the resolved value is a stream, the raw ygssua
                            // entry must be a tmkzyw reference, or this cast throws
                            // InvalidCastException.
                            tmkzyw reference = (tmkzyw)page.uhpmoz(tmkzwz.ygssua);
                            // The first page to reach an object number only records it in visited
                            // and keeps the shared object. Any later page whose sfihbs check
                            // succeeds for that number is queued for its own copy.
                            if (visited.sfihbs(reference.mcporz))
                            {
                                acceptableObjects.Add(reference);
                                copiedStreams.Add(new tmkzyx((tmkzyx)contents, (tmkzwc)null));
                            }
                            else
                                visited[reference.mcporz] = tmless.cilcdv(2);
                        }
                        else if (contents.jerbca())
                        {
                            tmkzvj array = (tmkzvj)contents;
                            for (int index2 = tmless.cilcdv(0); index2 < array.ccyhqo; index2 += tmless.cilcdv(2))
                            {
                                // Every array element is cast to tmkzyw, so a direct,
                                // non-reference element would throw here.
                                tmkzyw reference2 = (tmkzyw)array[index2];
                                if (visited.sfihbs(reference2.mcporz))
                                {
                                    acceptableObjects.Add(reference2);
                                    copiedStreams.Add(new tmkzyx((tmkzyx)ebiwra(reference2), (tmkzwc)null));
                                }
                                else
                                    visited[reference2.mcporz] = tmless.cilcdv(2);
                            }
                        }
                    }
                }
            }
            if ((copiedStreams.Count == 0 ? 0 : 1) == 0)
                return;
            for (int index3 = tmless.cilcdv(0); index3 < copiedStreams.Count; index3 += tmless.cilcdv(2))
            {
                // The copy is appended before xhhnon runs because the target index is computed
                // from xtefqg.Count after the Add, which ties the reference to the copy's slot.
                this.xtefqg.Add(copiedStreams[index3]);
                ((tmkzyw)acceptableObjects[index3]).xhhnon(this.xtefqg.Count - tmless.cilcdv(2), tmless.cilcdv(0));
            }
        }

        /// <summary>
        /// Tries the strict read first. ebiwqd returns null only when a strict read fails, and that
        /// null triggers a second, lenient read of the same input.
        /// </summary>
        public static byte[] ebiwqc(byte[] input)
        {
            byte[] num = ebiwqd(input, tmless.cilcdv(2) != 0);
            return !((num == null ? 0 : 1) == 0) ? num : ebiwqd(input, tmless.cilcdv(0) != 0);
        }

        public static byte[] ebiwqd(byte[] input, bool strict)
        {
            tmkzmj inflater = new tmkzmj(new MemoryStream(input));
            MemoryStream memoryStream = new MemoryStream();
            // The strict flag also picks the read buffer size, so the two passes read in chunks of
            // different lengths.
            byte[] buffer = new byte[(!strict ? 0 : 1) != 0 ? tmless.cilcdv(4839) : tmless.cilcdv(2)];
            try
            {
                int count;
                while ((count = inflater.Read(buffer, tmless.cilcdv(0), buffer.Length)) > tmless.cilcdv(0))
                    memoryStream.Write(buffer, tmless.cilcdv(0), count);
                return memoryStream.ToArray();
            }
            catch
            {
                // On any exception, the lenient pass returns the bytes gathered before the
                // failure, while the strict pass returns null so that ebiwqc can retry.
                return strict ? (byte[])null : memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Maps boxName to one of five page keys by comparing it against table strings. An
        /// unmatched name, or a key missing from the page, yields null rather than an exception.
        /// </summary>
        public tmkzoi ebiwqe(int pageNumber, string boxName)
        {
            tmkzwc page = this.xtefqv.nrkxyd(pageNumber);
            tmkzvj box;
            if (boxName.Equals(tmlesr.cilcds(539575)))
                box = (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygstld));
            else if (boxName.Equals(tmlesr.cilcds(539580)))
                box = (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygssra));
            else if (boxName.Equals(tmlesr.cilcds(539576)))
                box = (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygsssa));
            else if (boxName.Equals(tmlesr.cilcds(539558)))
                box = (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygssuk));
            else
                box = boxName.Equals(tmlesr.cilcds(539555)) ? (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygstco)) : null;
            return box == null ? (tmkzoi)null : ebiwqp(box);
        }

        /// <summary>
        /// Follows a fixed chain of nested dictionaries from the catalog and uses only the first
        /// element of the array found along the way. A missing link at any step returns the table
        /// value cilcdv(0) instead of throwing.
        /// </summary>
        public int ebiwqf()
        {
            tmkzwc entry = this.xtefql.uhpmpc(tmkzwz.ygstfk);
            if ((entry == null ? 0 : 1) != 0)
            {
                tmkzwc current = entry.uhpmpc(tmkzwz.ygssvs);
                if ((current == null ? 0 : 1) != 0)
                {
                    tmkzvj array = current.uhpmpa(tmkzwz.ygsslq);
                    if (array != null && array.ccyhqo != 0)
                    {
                        current = array.vfrett(tmless.cilcdv(0));
                        if ((current == null ? 0 : 1) != 0)
                        {
                            current = current.uhpmpc(tmkzwz.ygstkz);
                            if (current != null)
                            {
                                tmkzxc number = current.uhpmpf(tmkzwz.ygstes);
                                if (number != null)
                                    return number.jreetd;
                            }
                        }
                    }
                }
            }
            return tmless.cilcdv(0);
        }

        public tmkzoi ebiwqg(int pageNumber)
        {
            tmkzwc page = this.xtefqv.nrkxyd(pageNumber);
            tmkzvj box = (tmkzvj)ebiwrd(page.uhpmoz(tmkzwz.ygssuk));
            // When ygssuk is absent, the result falls back to the ygstco rectangle from ebiwqx.
            return box != null ? ebiwqp(box) : this.ebiwqx(page);
        }

        public int ebiwqh()
        {
            // Returns -1 when xtefqn was never set.
            return this.xtefqn == null ? -1 : this.xtefqn.tkydch();
        }

        /// <summary>
        /// Returns null when either dictionary on the path is missing. When the tree exists but
        /// yields nothing, it returns an empty string.
        /// </summary>
        public string ebiwqi(tmkzzb file)
        {
            tmkzwc names = (tmkzwc)ebiwrd(this.xtefql.uhpmoz(tmkzwz.ygstdd));
            if ((names == null ? 0 : 1) == 0)
                return (string)null;
            tmkzwc tree = (tmkzwc)ebiwrd(names.uhpmoz(tmkzwz.ygstay));
            if ((tree == null ? 0 : 1) == 0)
                return (string)null;
            Hashtable hashtable = tmkzxa.hparqs(tree);
            string[] strArray = new string[hashtable.Count];
            // The name tree is flattened into a Hashtable whose order is not defined. Sorting the
            // keys with the default string comparer, which is culture-sensitive, gives a
            // repeatable output order.
            hashtable.Keys.CopyTo((Array)strArray, tmless.cilcdv(0));
            Array.Sort<string>(strArray);
            StringBuilder stringBuilder = new StringBuilder();
            int index = tmless.cilcdv(0);
            while (index < strArray.Length)
            {
                tmkzwc entry = (tmkzwc)ebiwrd((tmkzwt)hashtable[(object)strArray[index]]);
                if ((entry == null ? 0 : 1) != 0)
                {
                    tmkzxe script = ebiwrd(entry.uhpmoz(tmkzwz.ygstbc));
                    if ((script == null ? 0 : 1) != 0)
                    {
                        // A string value is appended directly, and a stream value is decoded
                        // first. Any other value type is skipped, and each appended fragment is
                        // followed by the same separator character.
                        if (script.jerbci())
                            stringBuilder.Append(((tmkzyk)script).qoqjlx()).Append((char)tmless.cilcdv(16));
                        else if (script.jerbch())
                        {
                            byte[] numArray = ebiwrh((tmkzyx)script, file);
                            // The length test runs before the two byte checks. Short streams, and
                            // streams whose tested bytes do not match, are decoded with the first
                            // encoding name; only a matching prefix selects the second.
                            if (numArray.Length < tmless.cilcdv(4) || numArray[tmless.cilcdv(0)] != tmless.cilcdv(17) || numArray[tmless.cilcdv(2)] != tmless.cilcdv(27))
                                stringBuilder.Append(tmkzwf.yniwxn(numArray, tmlesr.cilcds(539484)));
                            else
                                stringBuilder.Append(tmkzwf.yniwxn(numArray, tmlesr.cilcds(539561)));
                            stringBuilder.Append((char)tmless.cilcdv(16));
                        }
                    }
                }
                index += tmless.cilcdv(2);
            }
            return stringBuilder.ToString();
        }

        public Hashtable ebiwqk()
        {
            return this.ebiwql(tmless.cilcdv(0) != 0);
        }

        /// <summary>
        /// Starts from the ebiwqn table and overlays the ebiwqo entries, so on an equal key the
        /// name-tree value wins because it is written last.
        /// </summary>
        public Hashtable ebiwql(bool keepNames)
        {
            Hashtable hashtable = this.ebiwqn(keepNames);
            foreach (DictionaryEntry entry in this.ebiwqo())
                hashtable[entry.Key] = entry.Value;
            return hashtable;
        }

        public Hashtable ebiwqm()
        {
            return this.ebiwqn(tmless.cilcdv(0) != 0);
        }

        /// <summary>
        /// Entries whose value ebiwoo cannot turn into an array are dropped. keepNames keeps the
        /// original tmkzwz key, while false re-keys the entry by passing the key's string form
        /// through tmkzwz.vccijv.
        /// </summary>
        public Hashtable ebiwqn(bool keepNames)
        {
            Hashtable hashtable = new Hashtable();
            if ((this.xtefql.uhpmoz(tmkzwz.ygssvh) == null ? 0 : 1) != 0)
            {
                tmkzwc destinations = (tmkzwc)ebiwrd(this.xtefql.uhpmoz(tmkzwz.ygssvh));
                if (!((destinations == null ? 0 : 1) == 0))
                {
                    foreach (tmkzwz key in destinations.wcemuz)
                    {
                        tmkzvj array = ebiwoo(destinations.uhpmoz(key));
                        if ((array == null ? 0 : 1) != 0)
                        {
                            if (keepNames)
                                hashtable[(object)key] = (object)array;
                            else
                                hashtable[(object)tmkzwz.vccijv(key.ToString())] = (object)array;
                        }
                    }
                }
            }
            return hashtable;
        }

        public Hashtable ebiwqo()
        {
            if ((this.xtefql.uhpmoz(tmkzwz.ygstdd) == null ? 0 : 1) != 0)
            {
                tmkzwc names = (tmkzwc)ebiwrd(this.xtefql.uhpmoz(tmkzwz.ygstdd));
                if ((names == null ? 0 : 1) != 0)
                {
                    tmkzwc tree = (tmkzwc)ebiwrd(names.uhpmoz(tmkzwz.ygssvh));
                    if ((tree == null ? 0 : 1) != 0)
                    {
                        Hashtable destinations = tmkzxa.hparqs(tree);
                        // The keys are snapshotted into an array because the loop replaces and
                        // removes entries. Changing a Hashtable while enumerating its Keys would
                        // throw InvalidOperationException.
                        object[] objArray = new object[destinations.Count];
                        destinations.Keys.CopyTo((Array)objArray, tmless.cilcdv(0));
                        int index = tmless.cilcdv(0);
                        while (index < objArray.Length)
                        {
                            object key = objArray[index];
                            tmkzvj array = ebiwoo((tmkzxe)destinations[key]);
                            if (array != null)
                                destinations[key] = (object)array;
                            else
                                destinations.Remove(key);
                            index += tmless.cilcdv(2);
                        }
                        return destinations;
                    }
                }
            }
            return new Hashtable();
        }

        /// <summary>
        /// Opens qyfauv with gswkug, reads the page, and always calls gswktd in the finally block.
        /// A failure while closing is swallowed so that it cannot replace the returned bytes or the
        /// original exception.
        /// </summary>
        public byte[] ebiwqq(int pageNumber)
        {
            tmkzzb file = this.qyfauv;
            try
            {
                file.gswkug();
                return this.ebiwqr(pageNumber, file);
            }
            finally
            {
                try
                {
                    file.gswktd();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns null for a missing page. A missing or unsupported ygssua value gives an empty
        /// array, and a single stream gives its decoded bytes.
        /// </summary>
        public byte[] ebiwqr(int pageNumber, tmkzzb file)
        {
            tmkzwc page = this.ebiwqt(pageNumber);
            if (page == null)
                return (byte[])null;
            tmkzxe contents = ebiwrd(page.uhpmoz(tmkzwz.ygssua));
            if ((contents == null ? 0 : 1) == 0)
                return new byte[tmless.cilcdv(0)];
            if (contents.jerbch())
                return ebiwrh((tmkzyx)contents, file);
            if (!contents.jerbca())
                return new byte[tmless.cilcdv(0)];
            tmkzvj array = (tmkzvj)contents;
            MemoryStream memoryStream = new MemoryStream();
            int index = tmless.cilcdv(0);
            while (index < array.ccyhqo)
            {
                // Array elements that do not resolve to a stream contribute no bytes. Whether a
                // separator byte follows an element depends on its position in the array, not on
                // how many streams were written.
                tmkzxe item = ebiwrd(array[index]);
                if ((item == null ? 0 : 1) != 0 && item.jerbch())
                {
                    byte[] numArray = ebiwrh((tmkzyx)item, file);
                    memoryStream.Write(numArray, tmless.cilcdv(0), numArray.Length);
                    if (index != array.ccyhqo - tmless.cilcdv(2))
                        memoryStream.WriteByte((byte)tmless.cilcdv(16));
                }
                index += tmless.cilcdv(2);
            }
            return memoryStream.ToArray();
        }

        public tmkzwc ebiwqs(int pageNumber)
        {
            tmkzwc page = this.xtefqv.nrkxyc(pageNumber);
            if ((page == null ? 0 : 1) == 0)
                return (tmkzwc)null;
            // When xtefpu is set, the page record gets its owning reference from nrkxye in pvkpfp.
            // ebiwra reads the same flag through a reference's dbymuw.
            if (this.xtefpu)
                page.pvkpfp = this.xtefqv.nrkxye(pageNumber);
            return page;
        }

        public tmkzwc ebiwqt(int pageNumber)
        {
            tmkzwc page = this.ebiwqs(pageNumber);
            // nrkxyg runs only after ebiwqs has fetched the page and, when xtefpu is set, attached
            // its reference.
            this.xtefqv.nrkxyg(pageNumber);
            return page;
        }

        public tmkzyw ebiwqu(int pageNumber)
        {
            return this.xtefqv.nrkxye(pageNumber);
        }

        public int ebiwqv(int pageNumber)
        {
            return ebiwpq(this.xtefqv.nrkxyd(pageNumber));
        }

        public tmkzoi ebiwqw(int pageNumber)
        {
            return this.ebiwqx(this.xtefqv.nrkxyd(pageNumber));
        }

        public tmkzoi ebiwqx(tmkzwc page)
        {
            return ebiwqp(page.uhpmpa(tmkzwz.ygstco));
        }

        public tmkzoi ebiwqy(int pageNumber)
        {
            return this.ebiwqz(this.xtefqv.nrkxyd(pageNumber));
        }

        /// <summary>
        /// Starts from the ygstco rectangle and applies dlpbjt once for each step of cilcdv(52)
        /// subtracted from the rotation. The loop stops once the rotation is no longer above
        /// cilcdv(0), so a remainder smaller than one step still causes one extra turn.
        /// </summary>
        public tmkzoi ebiwqz(tmkzwc page)
        {
            tmkzoi rectangle = this.ebiwqx(page);
            int rotation = ebiwpq(page);
            while (rotation > tmless.cilcdv(0))
            {
                rectangle = rectangle.dlpbjt();
                rotation -= tmless.cilcdv(52);
            }
            return rectangle;
        }

        /// <summary>
        /// Non-reference values are returned unchanged. A reference is resolved through its own
        /// owner, dbymuw, rather than through this instance, and null is returned when the number
        /// does not resolve.
        /// </summary>
        public static tmkzxe ebiwra(tmkzxe obj)
        {
            if (obj == null)
                return null;
            if (!obj.jerbcd())
                return obj;
            tmkzyw objectRef = (tmkzyw)obj;
            int number = objectRef.mcporz;
            bool partial = objectRef.dbymuw.xtefpu;
            obj = objectRef.dbymuw.ebiwrb(number);
            if (obj == null)
                return null;
            // In xtefpu mode, three pvkpfr kinds are rebuilt as fresh objects from their value, so
            // the caller does not get the resolved instance. Every resolved object, rebuilt or
            // not, then records the reference it came from in pvkpfp.
            if (partial)
            {
                int type = obj.pvkpfr;
                if (type == tmless.cilcdv(2))
                    obj = new tmkzvk(((tmkzvk)obj).ailmxt);
                else if (type == tmless.cilcdv(1))
                    obj = new tmkzwz(obj.qoqjlz());
                else if (type == tmless.cilcdv(7))
                    obj = new tmkzxb();
                obj.pvkpfp = objectRef;
            }
            return obj;
        }
    }
}
