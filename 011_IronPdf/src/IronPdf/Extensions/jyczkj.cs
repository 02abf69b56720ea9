/*
 * Wraps one or more items as a jyczft element and writes them to a stream behind a header chosen
 * by kind and mode. Two constructors pack a source element's scfcug, an optional jyczkr and scfcuf
 * into a jyczgp and convert it through document.avke().xvmreo. One constructor re-converts another
 * instance's items, and the last keeps raw jyczfv values as given. Afterwards, yhenbp binds items
 * to a document and ygojym pushes one int into every item. yvufco then emits opiaev, the header,
 * opiaeu, each jyczib item and finally opiaes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczkj : jyczft, jyczib, jyczge
    {
        public const int vedozi = 1;

        public const int vedozj = 0;

        public const int vedozk = 2;

        public const int vedozl = 4;

        public const int vedozm = 2;

        public const int vedozn = 1;

        private static readonly byte[] plainOne;

        private static readonly byte[] plainZero;

        private static readonly byte[] plainTwo;

        private static readonly byte[] plainLast;

        private static readonly byte[] modeOne;

        private static readonly byte[] modeZero;

        private static readonly byte[] modeTwo;

        private static readonly byte[] modeLast;

        /// <summary>
        /// Holds converted elements or unconverted values; a slot stays null when conversion throws
        /// jyczfk in a packing constructor.
        /// </summary>
        private readonly object[] items;

        private jyczkw document;

        private int kind;

        /// <summary>
        /// Stays 0 unless the four-argument constructor or ygojyo sets it; the copy constructor
        /// does not take it from its source.
        /// </summary>
        private int mode;

        protected internal jyczkj(jyczkw document, jyczft source) : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
        {
            this.document = document;
            // Element order matters: scfcug first, then a jyczkr when source.kuyftk() is true,
            // then scfcuf. Null parts are left out, so the array can end up empty.
            jyczgp array = new jyczgp();
            array.cudymk = source.scfcuf;
            if (source.scfcug != null)
            {
                array.Add(source.scfcug);
            }

            if (source.kuyftk())
            {
                array.Add(new jyczkr(this.document));
            }

            if (source.scfcuf != null)
            {
                array.Add(source.scfcuf);
            }

            // A jyczfk from xvmreo is swallowed, and the single slot then stays null, so yvufco
            // writes only the header and delimiters.
            try
            {
                items = new object[jydelg.pobmof(1)];
                items[jydelg.pobmof(0)] = document.avke().xvmreo(array)[jydelg.pobmof(0)];
                ((jyczib)items[jydelg.pobmof(0)]).yhenbn(jydelg.pobmof(1) != 0);
            }
            catch (jyczfk)
            {
            }
        }

        protected internal jyczkj(jyczkw document, jyczkj source, int kind) : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
        {
            this.document = document;
            this.kind = kind;
            // Array.Clone copies only the slot array, so items are shared with source until they
            // are replaced below.
            items = (object[])source.GetItems().Clone();
            for (int i = jydelg.pobmof(0); i < items.Length; i += jydelg.pobmof(1))
            {
                // Each jyczfv is re-converted for this instance's document, and on jyczfk the
                // original value stays in its slot. Every jyczib slot, converted or not, then gets
                // yhenbn.
                if (items[i] is jyczfv)
                {
                    try
                    {
                        items[i] = this.document.avke().xvmreo((jyczfv)items[i])[jydelg.pobmof(0)];
                    }
                    catch (jyczfk)
                    {
                    }
                }

                if (items[i] is jyczib)
                {
                    ((jyczib)items[i]).yhenbn(jydelg.pobmof(1) != 0);
                }
            }
        }

        protected internal jyczkj(jyczkw document, jyczft source, int mode, int kind) : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
        {
            this.document = document;
            this.mode = mode;
            this.kind = kind;
            jyczgp array = new jyczgp();
            array.cudymk = source.scfcuf;
            if (source.scfcug != null)
            {
                array.Add(source.scfcug);
            }

            if (source.kuyftk())
            {
                array.Add(new jyczkr(this.document));
            }

            if (source.scfcuf != null)
            {
                array.Add(source.scfcuf);
            }

            try
            {
                items = new object[jydelg.pobmof(1)];
                // Without a document, the packed jyczgp is stored as is, unconverted and with no
                // yhenbn call.
                if (this.document != null)
                {
                    items[jydelg.pobmof(0)] = this.document.avke().xvmreo(array)[jydelg.pobmof(0)];
                    ((jyczib)items[jydelg.pobmof(0)]).yhenbn(jydelg.pobmof(1) != 0);
                }
                else
                {
                    items[jydelg.pobmof(0)] = array;
                }
            }
            catch (jyczfk)
            {
            }
        }

        public jyczkj(jyczfv[] values) : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
        {
            // Values are stored unconverted and no document is set; an empty array gives an
            // instance that writes only the header and delimiters.
            items = new object[values.Length];
            for (int i = jydelg.pobmof(0); i < values.Length; i += jydelg.pobmof(1))
            {
                items[i] = values[i];
            }
        }

        private object[] GetItems()
        {
            return items;
        }

        public void ygojym(int value)
        {
            // Sets this element's own scfcuf, then copies the value into each item by type: cudymk
            // on jyczgp, ytjvfr on jyczgz, ogdges on jyczfy. The types are tested in that order,
            // so an item matching several gets only the first, and other items are left alone.
            scfcuf = value;
            for (int i = jydelg.pobmof(0); i < items.Length; i += jydelg.pobmof(1))
            {
                jyczgp array = items[i] as jyczgp;
                if (array != null)
                {
                    array.cudymk = value;
                }
                else
                {
                    jyczgz dictionary = items[i] as jyczgz;
                    if (dictionary != null)
                    {
                        dictionary.ytjvfr = value;
                    }
                    else if (items[i] is jyczfy)
                    {
                        ((jyczfy)items[i]).ogdges = value;
                    }
                }
            }
        }

        public void ygojyn(int value)
        {
            kind = value;
        }

        public void yhenbn(bool value)
        {
        }

        public void yhenbo(bool value)
        {
        }

        public void yhenbp(jyczkw value)
        {
            document = value;
            // A null document is stored, but the items keep whatever they were bound to before.
            if (document == null)
            {
                return;
            }

            for (int i = jydelg.pobmof(0); i < items.Length; i += jydelg.pobmof(1))
            {
                // Each item has its own try, so a jyczfk on one item leaves that item unchanged
                // and the loop goes on with the rest.
                try
                {
                    // jyczfm items are replaced by their converted form, while other jyczib items
                    // get the document passed down instead; both then get yhenbn.
                    if (items[i] is jyczfm)
                    {
                        items[i] = document.avke().xvmreo((jyczfv)items[i])[jydelg.pobmof(0)];
                        ((jyczib)items[i]).yhenbn(jydelg.pobmof(1) != 0);
                    }
                    else if (items[i] is jyczib)
                    {
                        ((jyczib)items[i]).yhenbp(document);
                        ((jyczib)items[i]).yhenbn(jydelg.pobmof(1) != 0);
                    }
                }
                catch (jyczfk)
                {
                }
            }
        }

        public void ygojyo(int value)
        {
            mode = value;
        }

        public virtual void yvufco(Stream stream)
        {
            stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
            // mode picks the header set and kind picks one header within it. For example, with
            // mode equal to jydelg.pobmof(1) and kind 0, modeZero is written, and with any other
            // mode and kind 0, plainZero is written. A kind matching none of the four tests writes
            // no header.
            if (mode == jydelg.pobmof(1))
            {
                if (kind == jydelg.pobmof(1))
                {
                    stream.Write(modeOne, jydelg.pobmof(0), modeOne.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(modeZero, jydelg.pobmof(0), modeZero.Length);
                }
                else if (kind == jydelg.pobmof(2))
                {
                    stream.Write(modeTwo, jydelg.pobmof(0), modeTwo.Length);
                }
                else if (kind == jydelg.pobmof(13))
                {
                    stream.Write(modeLast, jydelg.pobmof(0), modeLast.Length);
                }
            }
            else
            {
                if (kind == jydelg.pobmof(1))
                {
                    stream.Write(plainOne, jydelg.pobmof(0), plainOne.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(plainZero, jydelg.pobmof(0), plainZero.Length);
                }
                else if (kind == jydelg.pobmof(2))
                {
                    stream.Write(plainTwo, jydelg.pobmof(0), plainTwo.Length);
                }
                else if (kind == jydelg.pobmof(13))
                {
                    stream.Write(plainLast, jydelg.pobmof(0), plainLast.Length);
                }
            }

            stream.Write(jyczie.opiaeu, jydelg.pobmof(0), jyczie.opiaeu.Length);
            // Items are written in slot order, and null slots or items that are not jyczib are
            // skipped.
            for (int i = jydelg.pobmof(0); i < items.Length; i += jydelg.pobmof(1))
            {
                if (items[i] is jyczib)
                {
                    ((jyczib)items[i]).yvufco(stream);
                }
            }

            stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
        }

        static jyczkj()
        {
            // Runs once before first use; the eight header arrays come from jyczfl.avfd over
            // jydelf.pobmof lookups.
            plainOne = jyczfl.avfd(jydelf.pobmof(280352));
            plainZero = jyczfl.avfd(jydelf.pobmof(280349));
            plainTwo = jyczfl.avfd(jydelf.pobmof(280326));
            plainLast = jyczfl.avfd(jydelf.pobmof(280340));
            modeOne = jyczfl.avfd(jydelf.pobmof(280427));
            modeZero = jyczfl.avfd(jydelf.pobmof(280376));
            modeTwo = jyczfl.avfd(jydelf.pobmof(280419));
            modeLast = jyczfl.avfd(jydelf.pobmof(280335));
        }
    }
}
