using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    // Boolean primitive type
    [DebuggerDisplay("({Value})")]
    internal sealed class lvmubn : lvmubz
    {
        private readonly bool pnoggk;

        /// <summary>
        /// Shared true and false instances; the value field is readonly, so they cannot change
        /// after construction.
        /// </summary>
        public static readonly lvmubn pnoggl = new lvmubn(true);
        public static readonly lvmubn pnoggm = new lvmubn(false);

        // Default constructor
        public lvmubn()
        {
        }

        // Constructor with value
        public lvmubn(bool value) => pnoggk = value;

        // Get boolean primitive value
        public bool lquuyp => pnoggk;

        public override string ToString()
        {
            // Returns bool.FalseString for false and bool.TrueString otherwise, so the text is
            // always "False" or "True".
            if ((pnoggk ? 1 : 0) == 0) return bool.FalseString;
            return bool.TrueString;
        }

        /// <summary>
        /// The writer receives the object itself rather than its string form, unlike the date type
        /// which writes ToString().
        /// </summary>
        internal override void ygrtln(lvmudp writer) => writer.bxyvsi(this);
    }

    // Boolean heap object type
    [DebuggerDisplay("({Value})")]
    internal sealed class lvmubo : lvmuci
    {
        private readonly bool pnoggk;

        // Default constructor
        public lvmubo()
        {
        }

        // Constructor with value
        public lvmubo(bool value) => pnoggk = value;

        // Constructor with heap and value
        public lvmubo(lvmubt heap, bool value) : base(heap) => pnoggk = value;

        // Get boolean value
        public bool nhpaiq => pnoggk;

        public override string ToString()
        {
            // Same text rule as the primitive boolean: "False" for false, "True" otherwise.
            if ((pnoggk ? 1 : 0) == 0) return bool.FalseString;
            return bool.TrueString;
        }
    }

    // Base class developed to reference various heap object types
    internal class lvmubp : lvmubs
    {
        public int pnoggn;

        //
        // Construct heap object with an empty value
        //
        public lvmubp() => bqhujv(new byte[0]);

        //
        // Construct heap object with a value
        //
        public lvmubp(byte[] value) => bqhujv(value);

        //
        // Construct heap object with a heap
        //
        internal lvmubp(lvmubt heap) : base(heap) => bqhujv(new byte[0]);

        //
        // Construct heap object from an existing heap object
        //
        internal lvmubp(lvmubs source) : base(source)
        {
        }

        /// <summary>
        /// Reads and writes go straight to the underlying storage, so no copy is made here; the
        /// parameterless constructors start it as an empty array.
        /// </summary>
        public byte[] lvhyhm
        {
            get => ((lvmubs)this).dlqijo.trpovu;
            set => ((lvmubs)this).dlqijo.trpovu = value;
        }
    }

    // Dictionary heap object type
    internal class lvmubq : lvmubs
    {
        //
        // Default constructor; called for empty heap object
        //
        internal lvmubq()
        {
        }

        //
        // Constructor with heap
        //
        internal lvmubq(lvmubt heap) : base(heap)
        {
        }

        //
        // Copy Constructor to be used for shallow copy of existing base object
        //
        internal lvmubq(lvmubs source) : base(source)
        {
        }

        //
        // Check if item is present
        //
        public bool jjqnsp(string key) => ((lvmubs)this).dlqijo.ContainsKey(key);

        //
        // Get or Set an item by key
        //
        [System.Runtime.CompilerServices.IndexerName("uhdvuu")]
        public lvmubp this[string key]
        {
            get
            {
                // A missing key yields null rather than throwing, so callers must check the
                // result.
                lvmubs storable = ((lvmubs)this).dlqijo.awhx(key);
                if (storable == null) return null;

                // An entry stored as a plain lvmubs is wrapped in a new lvmubp built from it, so
                // every read returns a fresh wrapper and reference comparisons between reads can
                // differ.
                if (!(storable is lvmubp listBase))
                    listBase = new lvmubp(storable);

                return listBase;
            }
            set
            {
                // Assigning null removes the key instead of storing a null entry, so a later read
                // of that key returns null.
                if (value == null)
                {
                    ((lvmubs)this).dlqijo.Remove(key);
                    return;
                }

                // Register the value with the heap
                ((lvmuci)this).rhbvmk.iwoglt.awko(value);
                ((lvmubs)this).dlqijo.bsjakk(key, value);
            }
        }

        //
        // Global collect method for heap to clean all references at once
        //
        public static void jjqnsp(lvmubt heap)
        {
            // Remove type list
            heap.iwoglt = null;

            // Remove referenced values
            foreach (lvmucm item in heap.iwoglt) item.glbyoy = null;
        }

        //
        // Return a heap object based on Key as Name object
        //
        // If no object is stored under the key, a new one is created, added and registered with the heap
        internal static lvmubq jjqnsp(lvmubs.dtvgjv alle)
        {
            // Search for the key
            string key = ((lvmuci)alle.oncdfg).rhbvmk.iwoglt.qmacxa;

            lvmubq result;
            // Lookup is by the name taken from the owning heap, so every call with the same heap
            // shares one entry.
            lvmubs found = alle.awhx(key);
            if (found == null)
            {
                // A missing entry is created, added under the key and then registered with the
                // heap, in that order; repeated calls return the stored object instead of adding
                // duplicates.
                result = new lvmubq();

                alle.Add(key, result);

                // Register the new object with the heap
                ((lvmuci)alle.oncdfg).rhbvmk.iwoglt.awko(result);
            }
            else
            {
                // An existing entry of another lvmubs type is wrapped as a dictionary rather than
                // replaced.
                result = found as lvmubq;

                // Wrap a base object
                if (result == null)
                    result = new lvmubq(found);
            }

            return result;
        }

        //
        // Remove a heap object based on Key as Name object 
        //
        internal static void awhi(lvmubs.dtvgjv alle) => alle.Remove(((lvmuci)alle.oncdfg).rhbvmk.iwoglt.qmacxa);
    }

    // Date primitive type
    [DebuggerDisplay("({Value})")]
    internal sealed class lvmubr : lvmubz
    {
        //
        // DateTime primitive type
        //
        private DateTime pnoggk;

        //
        // Default constructor
        //
        public lvmubr()
        {
        }

        //
        // Constructor with string value
        //
        public lvmubr(string value) => pnoggk = lvmudj.irargk(value, DateTime.MinValue);

        //
        // Constructor with DateTime value
        //
        public lvmubr(DateTime value)
        {
            pnoggk = value;
        }

        //
        // Get DateTime primitive value
        //
        public DateTime salpvb => pnoggk;

        //
        // Convert from Date object to corresponding string
        //
        public override string ToString()
        {
            // The format string and both separator characters come from lvmxri and lvmxrj lookups;
            // the Replace swaps every occurrence of the first character for the second in the
            // formatted date.
            string value = pnoggk.ToString(lvmxri.dykfqh(349834)).Replace((char)lvmxrj.dykfqh(44), (char)lvmxrj.dykfqh(59));

            // Both the raw DateTime and the already formatted, character-replaced string are
            // passed, so the outer format may use either argument.
            return string.Format(lvmxri.dykfqh(349830), pnoggk, value);
        }

        internal override void ygrtln(lvmudp anqw) => anqw.bxyvsi(ToString());
    }
}
