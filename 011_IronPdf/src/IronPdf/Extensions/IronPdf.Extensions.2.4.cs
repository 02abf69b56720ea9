/*
 * Several sealed subclasses of cuqxbi each override yxqhmw by placing their fields into a cuqxbi
 * array at positions computed by curcik.emplcv and wrapping that array in a new cuqxea. cuqxfn
 * turns encoded strings into plain text by XORing characters, either with bytes of a key read from
 * an embedded resource or with one computed constant. cuqxfh exposes three static dictionaries and
 * looks up cuqxal values by cuqxda key.
 */
using System;
using System.Collections;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class cuqxfj : cuqxbi
    {
        private readonly cuqxbo entry;
        private readonly cuqxda name;
        public override cuqxbn yxqhmw()
        {
            // The entry and the name go into two slots of the array, and the array is handed
            // straight to cuqxea.
            cuqxbi[] items = new cuqxbi[curcik.emplcv(3)];
            items[curcik.emplcv(0)] = this.entry;
            items[curcik.emplcv(1)] = this.name;
            return new cuqxea(items);
        }
    }
    internal sealed class cuqxfk : cuqxbi
    {
        private readonly int number;
        private readonly cuqxcx firstValue;
        private readonly cuqxcx secondValue;
        private readonly cuqxcx thirdValue;
        public override cuqxbn yxqhmw()
        {
            cuqxbi[] items = new cuqxbi[curcik.emplcv(14)];
            // The plain int is wrapped in a new cuqxcx on each call, so every call yields a fresh
            // object for it.
            items[curcik.emplcv(0)] = new cuqxcx(this.number);
            items[curcik.emplcv(1)] = this.firstValue;
            items[curcik.emplcv(3)] = this.secondValue;
            items[curcik.emplcv(4)] = this.thirdValue;
            return new cuqxea(items);
        }
    }
    internal sealed class cuqxfl : cuqxbi
    {
        private cuqxda firstName;
        private cuqxda secondName;
        private cuqxda thirdName;
        /// <summary>
        /// Delegates to the three-argument constructor with no third name, so the third name stays
        /// optional.
        /// </summary>
        public cuqxfl(cuqxda firstName, cuqxda secondName) : this(firstName, secondName, null)
        {
        }
        public cuqxfl(cuqxda firstName, cuqxda secondName, cuqxda thirdName)
        {
            // Only the first two names are required; a null one throws before any field is set,
            // with its parameter name decoded through chvyre.
            if (firstName == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61044), curcik.emplcv(2214)));
            }
            if (secondName == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59383), curcik.emplcv(2215)));
            }
            this.firstName = firstName;
            this.secondName = secondName;
            this.thirdName = thirdName;
        }
        public override cuqxbn yxqhmw()
        {
            cuqxbi[] names = new cuqxbi[curcik.emplcv(3)];
            names[curcik.emplcv(0)] = this.firstName;
            names[curcik.emplcv(1)] = this.secondName;
            // The two required names go into the cuqxbj, and the third is appended through fybyxe
            // only when it was supplied.
            cuqxbj list = new cuqxbj(names);
            if (this.thirdName != null)
            {
                cuqxbi[] extra = new cuqxbi[curcik.emplcv(1)];
                extra[curcik.emplcv(0)] = this.thirdName;
                list.fybyxe(extra);
            }
            return new cuqxea(list);
        }
    }
    internal sealed class cuqxfi : cuqxbi
    {
        internal readonly cuqxcx nlxyoa;
        internal readonly cuqxcx nlxyoc;
        internal readonly cuqxcx nlxypl;
        internal readonly cuqxcx nlxypm;
        internal readonly cuqxcx nlxypn;
        internal readonly cuqxcx nlxyof;
        public override cuqxbn yxqhmw()
        {
            // Six fields are placed into the array, each at a position given by curcik.emplcv.
            cuqxbi[] a = new cuqxbi[curcik.emplcv(2)];
            a[curcik.emplcv(0)] = this.nlxypl;
            a[curcik.emplcv(1)] = this.nlxypm;
            a[curcik.emplcv(3)] = this.nlxyoa;
            a[curcik.emplcv(4)] = this.nlxyoc;
            a[curcik.emplcv(14)] = this.nlxypn;
            a[curcik.emplcv(27)] = this.nlxyof;
            return new cuqxea(a);
        }
    }
    internal sealed class cuqxfn
    {
        private sealed class Decoder
        {
            private static readonly cuqxfn.ResourceNameProvider resourceNameProvider;
            public static readonly cuqxfn.Decoder Instance;
            private byte[] key;
            private Decoder()
            {
                // The resource name comes from a delegate, and the key is loaded once, when the
                // singleton is built.
                System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(cuqxfn.Decoder.resourceNameProvider());
                // When the resource is missing, key stays null.
                if (stream != null)
                {
                    this.key = new byte[~(~(-(~-curcik.emplcv(2226) - curcik.emplcv(2227)) + curcik.emplcv(2228)) ^ curcik.emplcv(2229)) ^ curcik.emplcv(2230)];
                    stream.Read(this.key, -(~(curcik.emplcv(2231) ^ curcik.emplcv(2232)) >> curcik.emplcv(3) ^ curcik.emplcv(2233)), this.key.Length);
                }
            }
            public string Decode(string text, int seed)
            {
                // Works on a copy of the characters and walks from the end of the string downward,
                // using a computed step and lower bound.
                int index = text.Length;
                char[] chars = text.ToCharArray();
                while ((index = index - ~-(~~-curcik.emplcv(2237) - curcik.emplcv(2238))) >= (-~((curcik.emplcv(2239) ^ curcik.emplcv(2240)) - curcik.emplcv(2241)) ^ curcik.emplcv(2242)))
                {
                    // The XOR operand depends only on seed: the key byte it selects, ORed with
                    // seed. Every visited character is therefore XORed with the same value.
                    chars[index] = (char)(chars[index] ^ (this.key[seed & -curcik.emplcv(2234) + curcik.emplcv(2235) - curcik.emplcv(2236)] | seed));
                }
                return new string(chars);
            }
        }
        private delegate string ResourceNameProvider();
        /// <summary>
        /// Forwards to the shared Decoder instance, so all callers use the single key loaded from
        /// the resource.
        /// </summary>
        public static string chvyre(string text, int seed)
        {
            return cuqxfn.Decoder.Instance.Decode(text, seed);
        }
        public static string chvyrf()
        {
            // Unlike chvyre, no key is read: each visited character is XORed with one value
            // computed from curcik constants.
            char[] chars = curcin.empldf("", 59875).ToCharArray();
            int index = chars.Length;
            while ((index = index - (~curcik.emplcv(2219) >> curcik.emplcv(27))) >= ((curcik.emplcv(2220) ^ curcik.emplcv(2221)) + curcik.emplcv(2222) - curcik.emplcv(2223) >> curcik.emplcv(1)))
            {
                chars[index] = (char)(chars[index] ^ ~(-(curcik.emplcv(2216) + curcik.emplcv(2217)) ^ curcik.emplcv(2218)));
            }
            return new string(chars);
        }
    }
    internal sealed class cuqxfh
    {
        internal static readonly IDictionary ksdsav;
        internal static readonly IDictionary ksdsaw;
        internal static readonly IDictionary ksdsax;
        /// <summary>
        /// The private constructor means the class is only used through its static members.
        /// </summary>
        private cuqxfh()
        {
        }
        public static cuqxal tfugwr(cuqxda name)
        {
            // Key matching follows cuqxda's equality. The cast throws InvalidCastException when
            // the stored value is not a cuqxal.
            return (cuqxal)cuqxfh.ksdsaw[name];
        }
    }
}
