/*
 * Holds several helpers that share no state. A nested method on ywnhxs takes a one-based index and
 * acts on the entry at that index only when it matches a pending index. ywnhxt gives each object
 * number a value from the writer once and keeps one ywnhwp per number, then writes them all in
 * gouipu. ywnhxu keeps a fixed four-corner rectangle, ywnhxw is a process-wide byte-array cache,
 * and ywnhxv and ywnhxx fill or merge ywnhwa entries.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    internal partial class ywnhxs : ywniab
    {
        public partial class pxnuog
        {
            /// <summary>
            /// The index arrives one-based and is shifted by llstbb(1). The method acts only when
            /// mjpqhn exists, the shifted index lies below hryppf and it equals the pending mjpqhj.
            /// Any other case returns without changes.
            /// </summary>
            public void gnoxbh(int index)
            {
                if (mjpqhn == null)
                {
                    return;
                }

                index = index - ywnjqh.llstbb(1);
                if (index < ywnjqh.llstbb(0))
                {
                    return;
                }

                if (index >= hryppf)
                {
                    return;
                }

                if (index != mjpqhj)
                {
                    return;
                }

                // The pending index is cleared first, so a repeated call with the same index fails
                // the mjpqhj check. The entry is read into mjpqhl.ommsju and ntmpku runs before
                // lqohph is called with that index.
                mjpqhj = -1;
                mjpqhl.ommsju = mjpqhn[index];
                mjpqhl.ntmpku();
                mjpqhn.lqohph(index);
            }

            /// <summary>
            /// Cancels the pending index, so the next gnoxbh call returns early unless mjpqhj is
            /// set again.
            /// </summary>
            public void gnoxbi()
            {
                if (mjpqhn == null)
                {
                    return;
                }

                mjpqhj = -1;
            }
        }
    }

    internal sealed partial class ywnhxt
    {
        internal ywnhyz tanqsd;
        /// <summary>
        /// Indexed by object number and sized by document.ewodcw. A zero entry means no value has
        /// been assigned yet.
        /// </summary>
        internal int[] tanqsf;
        internal ywnhxs tanqsh;
        internal ywnhyq tanqsj;
        /// <summary>
        /// One ywnhwp per number, filled lazily by gouipr and written out by gouipu.
        /// </summary>
        internal Hashtable tanqse = new Hashtable();
        /// <summary>
        /// Object numbers in the order gouips first assigned them, with no duplicates while
        /// assigned values are nonzero.
        /// </summary>
        internal ArrayList tanqsg = new ArrayList();
        internal Hashtable tanqsi = new Hashtable();

        internal ywnhxs ojivsn
        {
            get
            {
                return tanqsh;
            }
        }

        internal ywnhyz ojivso
        {
            get
            {
                return tanqsd;
            }
        }

        internal ywnhxt(ywnhxs document, ywnhyq writer)
        {
            tanqsh = document;
            tanqsj = writer;
            tanqsd = document.ewodct;
            tanqsf = new int[document.ewodcw];
        }

        /// <summary>
        /// Throws unless tanqsh.ewodcm is set and number lies from llstbb(1) to ewodcq inclusive. A
        /// Hashtable returns null for a missing key, so the first call creates and stores the
        /// ywnhwp, and later calls with the same number return that same instance.
        /// </summary>
        internal ywnhwp gouipr(int number)
        {
            if (!tanqsh.ewodcm)
            {
                throw new ArgumentException(ywnjqk.llstbl("", 63104));
            }

            if (number < ywnjqh.llstbb(1) || number > tanqsh.ewodcq)
                throw new ArgumentException(string.Format(ywnjqk.llstbl("", 61097), number));
            var returnValue = (ywnhwp)tanqse[number];
            if (returnValue == null)
            {
                returnValue = new ywnhwp(this, tanqsj, number);
                tanqse[number] = returnValue;
            }

            return returnValue;
        }

        /// <summary>
        /// The first call for an objectNumber stores the writer's current hjmlxw and records the
        /// number in tanqsg. Later calls return the stored value. For example, if tanqsf[5] is 0
        /// and hjmlxw is 12, the first call stores 12, and a second call returns 12 without adding
        /// 5 again. An objectNumber outside the array throws IndexOutOfRangeException.
        /// </summary>
        internal int gouips(int objectNumber, int generation)
        {
            var returnValue = tanqsf[objectNumber];
            if (returnValue == 0)
            {
                tanqsf[objectNumber] = tanqsj.hjmlxw;
                tanqsg.Add(objectNumber);
            }

            returnValue = tanqsf[objectNumber];
            return returnValue;
        }

        internal ywnhxc gouipt(int number)
        {
            var returnValue = default(ywnhxc);
            // Reads the dxkgaj entry of the object from ntmpjv and passes it through ntmpkf.
            returnValue = ywnhxs.ntmpkf(tanqsh.ntmpjv(number).mtnnvt(ywnhwx.dxkgaj));
            return returnValue;
        }

        /// <summary>
        /// Runs wwoola, writes every cached ywnhwp through dwwtda, then calls gouipv. Hashtable
        /// enumeration order is unspecified, so the entries are written in no fixed number order.
        /// </summary>
        internal void gouipu()
        {
            try
            {
                tanqsd.wwoola();
                var enumerator = tanqse.Values.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var value = (ywnhwp)enumerator.Current;

                        tanqsj.dwwtda(value.yrejbm(tanqsj.hjmlya), value.ggjyem);
                    }
                }
                finally
                {
                    // Disposes the enumerator the way a foreach loop would, even if a write
                    // throws.
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                }

                gouipv();
            }
            finally
            {
                // ntmpix and wwoojx run whether or not writing failed. The empty catch keeps a
                // cleanup error from replacing an exception already in flight.
                try
                {
                    tanqsh.ntmpix();
                    tanqsd.wwoojx();
                }
                catch
                {
                }
            }
        }

        internal static ywnhwv tanqsb = new ywnhwv(ywnjqk.llstbl("", 61722));

        internal static ywnhxa tanqsc = new ywnhxa(ywnjqh.llstbb(1));
    }

    /// <summary>
    /// A rectangle stored as four readonly floats. Every constructor funnels into the five-argument
    /// one, and the width and height forms use llstbd(1) for left and bottom.
    /// </summary>
    internal sealed class ywnhxu : ywnhvh
    {
        public ywnhxu(ywnhog rectangle)
            : this(rectangle.yblnvl, rectangle.yblnvk, rectangle.yblnvm, rectangle.yblnvn, ywnjqh.llstbb(0))
        {
        }

        public ywnhxu(float width, float height)
            : this(ywnjqh.llstbd(1), ywnjqh.llstbd(1), width, height, ywnjqh.llstbb(0))
        {
        }

        public ywnhxu(ywnhog rectangle, int rotation)
            : this(rectangle.yblnvl, rectangle.yblnvk, rectangle.yblnvm, rectangle.yblnvn, rotation)
        {
        }

        public ywnhxu(float width, float height, int rotation)
            : this(ywnjqh.llstbd(1), ywnjqh.llstbd(1), width, height, rotation)
        {
        }

        public ywnhxu(float left, float bottom, float right, float top)
            : this(left, bottom, right, top, ywnjqh.llstbb(0))
        {
        }

        public ywnhxu(float left, float bottom, float right, float top, int rotation)
        {
            // For either of these two rotation values the axes are exchanged. For example, left 0,
            // bottom 10, right 100, top 200 becomes llx 10, lly 0, urx 200, ury 100, so the width
            // is 190 and the height is 100.
            if (rotation == ywnjqh.llstbb(55) || rotation == ywnjqh.llstbb(70))
            {
                llx = bottom;
                lly = left;
                urx = top;
                ury = right;
            }
            else
            {
                llx = left;
                lly = bottom;
                urx = right;
                ury = top;
            }

            // Calls the base svbhcp directly, because the overrides below ignore their input. The
            // four coordinates are therefore added once here and cannot be added or replaced
            // through this type afterwards.
            base.svbhcp(new ywnhxa(llx));
            base.svbhcp(new ywnhxa(lly));
            base.svbhcp(new ywnhxa(urx));
            base.svbhcp(new ywnhxa(ury));
        }

        public override bool svbhcp(ywnhxc value)
        {
            return ywnjqh.llstbb(0) != 0;
        }

        public override bool svbhcp(float[] values)
        {
            return ywnjqh.llstbb(0) != 0;
        }

        public override bool svbhcp(int[] values)
        {
            return ywnjqh.llstbb(0) != 0;
        }

        public override void svbhcq(ywnhxc value)
        {
        }

        /// <summary>
        /// These four methods move each edge inward by margin. For example, with llx 0, urx 100 and
        /// margin 10, cplmlg gives 10 and cplmlh gives 90.
        /// </summary>
        public float cplmlf(int margin)
        {
            return lly + margin;
        }

        public float cplmlg(int margin)
        {
            return llx + margin;
        }

        public float cplmlh(int margin)
        {
            return urx - margin;
        }

        public float cplmli(int margin)
        {
            return ury - margin;
        }

        public float vatned
        {
            get
            {
                return lly;
            }
        }

        /// <summary>
        /// The coordinates are not sorted, so this height, and the width in vatnek, is negative
        /// when ury is below lly.
        /// </summary>
        public float vatnee
        {
            get
            {
                return ury - lly;
            }
        }

        public float vatnef
        {
            get
            {
                return llx;
            }
        }

        public ywnhog vatneg
        {
            get
            {
                return new ywnhog(vatnef, vatned, vatneh, vatnej);
            }
        }

        public float vatneh
        {
            get
            {
                return urx;
            }
        }

        /// <summary>
        /// Builds a new rectangle from the exchanged axes, passing lly as left, llx as bottom, ury
        /// as right and urx as top, with rotation llstbb(0).
        /// </summary>
        public ywnhxu vatnei
        {
            get
            {
                return new ywnhxu(lly, llx, ury, urx, ywnjqh.llstbb(0));
            }
        }

        public float vatnej
        {
            get
            {
                return ury;
            }
        }

        public float vatnek
        {
            get
            {
                return urx - llx;
            }
        }

        private readonly float llx;

        private readonly float lly;

        private readonly float urx;

        private readonly float ury;
    }

    internal sealed class ywnhxv : ywnhwa
    {
        /// <summary>
        /// Fills three entries. dxkfwd holds a fixed prefix followed by fileName, and dxkfls wraps
        /// fileName, fileData and option together.
        /// </summary>
        public ywnhxv(string fileName, ywnhwh fileData, string option)
        {
            mtnnwk(ywnhwx.dxkgbg, new ywnhwx(ywnjqk.llstbl("", 58326)));
            mtnnwk(ywnhwx.dxkfwd, new ywnhyi(ywnjqk.llstbl("", 59871) + fileName));
            mtnnwk(ywnhwx.dxkfls, new ywnhww(fileName, fileData, option));
        }
    }

    /// <summary>
    /// A thread-safe cache shared by the whole process, keyed by string. A null key throws
    /// ArgumentNullException.
    /// </summary>
    internal static class ywnhxw
    {
        public static bool cmvaqv(string key)
        {
            return undjhn.ContainsKey(key);
        }

        /// <summary>
        /// Returns null when the key is absent, because TryGetValue sets its out value to default.
        /// </summary>
        public static byte[] cmvaqw(string key)
        {
            byte[] image;
            undjhn.TryGetValue(key, out image);
            return image;
        }

        /// <summary>
        /// The first writer wins. If the key already exists, this returns false and keeps the
        /// earlier data.
        /// </summary>
        public static bool cmvaqx(string key, byte[] data)
        {
            return undjhn.TryAdd(key, data);
        }

        private static readonly ConcurrentDictionary<string, byte[]> undjhn = new ConcurrentDictionary<string, byte[]>();
    }

    internal sealed class ywnhxx : ywnhwa
    {
        /// <summary>
        /// Does nothing when other has kaciqf of zero. If key has no value yet, other itself is
        /// stored under it. Otherwise other is merged into the existing value through mtnnwi.
        /// </summary>
        internal void mimubw(ywnhwx key, ywnhwa other)
        {
            var length = other.kaciqf;
            if (length == 0)
            {
                return;
            }

            var value = mtnnvw(key);
            if (value == null)
            {
                mtnnwk(key, other);
                return;
            }

            value.mtnnwi(other);
        }
    }
}
