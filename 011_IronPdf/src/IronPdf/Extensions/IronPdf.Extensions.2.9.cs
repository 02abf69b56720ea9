/*
 * Fills three lookup tables once in a static constructor, defines small classes whose yjflyx
 * override packs their fields into a tmkwmu, decodes strings, and computes an Adler-32 style
 * running checksum. Almost every string literal goes through tmkwoh.acrifb, which XORs characters
 * against a key read from an embedded manifest resource whose name acrifc produces, so tmkwob's
 * tables and tmkwof's exception messages depend on that resource. The checksum class keeps no
 * state of its own: the running value is passed in and returned.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps static-only tables keyed by five tmkwoa values. snvggc holds the tmkwjf entries that
    /// ijdygs returns, while snvggb and snvggd translate between decoded strings and those keys in
    /// both directions.
    /// </summary>
    internal sealed class tmkwob
    {
        /// <summary>
        /// Maps a decoded string to its tmkwoa key. Each string here is decoded from the same
        /// arguments as its counterpart in snvggd, so the two tables are exact inverses.
        /// </summary>
        internal static readonly IDictionary snvggb;

        /// <summary>
        /// Maps a tmkwoa key to its tmkwjf entry and is the table ijdygs reads.
        /// </summary>
        internal static readonly IDictionary snvggc;

        internal static readonly IDictionary snvggd;

        /// <summary>
        /// The private constructor leaves the static members as the only way to use this class.
        /// </summary>
        private tmkwob()
        {
        }

        static tmkwob()
        {
            snvggb = tmkwgt.grmfwl();
            snvggc = tmkwgt.grmfwl();
            snvggd = tmkwgt.grmfwl();

            // Each block builds three tmkwfs components plus a separate factor, groups the
            // components into a tmkwfw, and combines them into one tmkwjf. That tmkwjf takes the
            // group, the result of spafya on it, and the factor. spafya receives a tmkwfs static,
            // a fourth tmkwfs and a flag computed as cilcdv(0) != 0.
            tmkwfs first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(199616), tmless.cilcdv(2871)));
            tmkwfs factor = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198868), tmless.cilcdv(2872)));
            tmkwfw components = new tmkwfw(first, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198712), tmless.cilcdv(1423))), new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198924), tmless.cilcdv(2873))));
            tmkwjf entry = new tmkwjf((tmkwfu)components, components.spafya(tmkwfs.dtrfid, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198966), tmless.cilcdv(2874))), tmless.cilcdv(0) != 0), factor);
            snvggc[tmkwoa.lidsyx] = entry;

            // This block repeats the previous arguments, so lidsyx and lidsza get separate tmkwjf
            // objects built from equal inputs rather than sharing one instance.
            first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(199616), tmless.cilcdv(2871)));
            factor = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198868), tmless.cilcdv(2872)));
            components = new tmkwfw(first, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198712), tmless.cilcdv(1423))), new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198924), tmless.cilcdv(2873))));
            entry = new tmkwjf((tmkwfu)components, components.spafya(tmkwfs.dtrfid, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(198966), tmless.cilcdv(2874))), tmless.cilcdv(0) != 0), factor);
            snvggc[tmkwoa.lidsza] = entry;

            // This block uses a different set of strings but the same dtrfid static as the first
            // two blocks.
            first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(201021), tmless.cilcdv(2716)));
            factor = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(202246), tmless.cilcdv(2734)));
            components = new tmkwfw(first, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(202607), tmless.cilcdv(1452))), new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(201840), tmless.cilcdv(2867))));
            entry = new tmkwjf((tmkwfu)components, components.spafya(tmkwfs.dtrfid, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(202073), tmless.cilcdv(2868))), tmless.cilcdv(0) != 0), factor);
            snvggc[tmkwoa.lidsyy] = entry;

            // This block passes tmkwfs.dtrfic rather than dtrfid to spafya, and the next block
            // repeats it unchanged for lidsyz.
            first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(200614), tmless.cilcdv(2876)));
            factor = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(199823), tmless.cilcdv(1622)));
            components = new tmkwfw(first, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(200080), tmless.cilcdv(2877))), new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(197369), tmless.cilcdv(2878))));
            entry = new tmkwjf((tmkwfu)components, components.spafya(tmkwfs.dtrfic, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(197185), tmless.cilcdv(2879))), tmless.cilcdv(0) != 0), factor);
            snvggc[tmkwoa.lidszb] = entry;

            first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(200614), tmless.cilcdv(2876)));
            factor = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(199823), tmless.cilcdv(1622)));
            components = new tmkwfw(first, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(200080), tmless.cilcdv(2877))), new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(197369), tmless.cilcdv(2878))));
            entry = new tmkwjf((tmkwfu)components, components.spafya(tmkwfs.dtrfic, new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(197185), tmless.cilcdv(2879))), tmless.cilcdv(0) != 0), factor);
            snvggc[tmkwoa.lidsyz] = entry;

            // Every string is decoded again for snvggd below rather than reused, so both tables
            // hold equal but separately built strings.
            snvggb[tmkwoh.acrifb(tmlesr.cilcds(199330), tmless.cilcdv(2869))] = tmkwoa.lidsyx;
            snvggb[tmkwoh.acrifb(tmlesr.cilcds(199185), tmless.cilcdv(2870))] = tmkwoa.lidsyy;
            snvggb[tmkwoh.acrifb(tmlesr.cilcds(200223), tmless.cilcdv(2609))] = tmkwoa.lidsyz;
            snvggb[tmkwoh.acrifb(tmlesr.cilcds(200654), tmless.cilcdv(2875))] = tmkwoa.lidsza;
            snvggb[tmkwoh.acrifb(tmlesr.cilcds(197353), tmless.cilcdv(1634))] = tmkwoa.lidszb;

            snvggd[tmkwoa.lidsyx] = tmkwoh.acrifb(tmlesr.cilcds(199330), tmless.cilcdv(2869));
            snvggd[tmkwoa.lidsyy] = tmkwoh.acrifb(tmlesr.cilcds(199185), tmless.cilcdv(2870));
            snvggd[tmkwoa.lidsyz] = tmkwoh.acrifb(tmlesr.cilcds(200223), tmless.cilcdv(2609));
            snvggd[tmkwoa.lidsza] = tmkwoh.acrifb(tmlesr.cilcds(200654), tmless.cilcdv(2875));
            snvggd[tmkwoa.lidszb] = tmkwoh.acrifb(tmlesr.cilcds(197353), tmless.cilcdv(1634));
        }

        /// <summary>
        /// The value is cast straight to tmkwjf. A stored value of another type would raise
        /// InvalidCastException, and what an unknown name yields depends on the dictionary that
        /// grmfwl returns.
        /// </summary>
        public static tmkwjf ijdygs(tmkwlu name)
        {
            return (tmkwjf)snvggc[name];
        }
    }

    /// <summary>
    /// Packs its six tmkwlr fields into a tmkwkc array sized by cilcdv(33). The slots come from
    /// cilcdv, so their order differs from the order in which the fields are declared.
    /// </summary>
    internal sealed class tmkwoc : tmkwkc
    {
        internal readonly tmkwlr hxjyda;

        internal readonly tmkwlr hxjydc;

        internal readonly tmkwlr hxjyel;

        internal readonly tmkwlr hxjyem;

        internal readonly tmkwlr hxjyen;

        internal readonly tmkwlr hxjydf;

        public override tmkwkh yjflyx()
        {
            var array = new tmkwkc[tmless.cilcdv(33)];
            array[tmless.cilcdv(0)] = hxjyel;
            array[tmless.cilcdv(2)] = hxjyem;
            array[tmless.cilcdv(4)] = hxjyda;
            array[tmless.cilcdv(5)] = hxjydc;
            array[tmless.cilcdv(1)] = hxjyen;
            array[tmless.cilcdv(3)] = hxjydf;
            return new tmkwmu(array);
        }
    }

    /// <summary>
    /// Packs item and name into a two-slot payload for tmkwmu.
    /// </summary>
    internal sealed class tmkwod : tmkwkc
    {
        private readonly tmkwki item;

        private readonly tmkwlu name;

        public override tmkwkh yjflyx()
        {
            var array = new tmkwkc[tmless.cilcdv(4)];
            array[tmless.cilcdv(0)] = item;
            array[tmless.cilcdv(2)] = name;
            return new tmkwmu(array);
        }
    }

    /// <summary>
    /// Wraps number in a new tmkwlr on every yjflyx call, and the three tmkwlr fields follow it in
    /// the array.
    /// </summary>
    internal sealed class tmkwoe : tmkwkc
    {
        private readonly int number;

        private readonly tmkwlr first;

        private readonly tmkwlr second;

        private readonly tmkwlr third;

        public override tmkwkh yjflyx()
        {
            var array = new tmkwkc[tmless.cilcdv(1)];
            array[tmless.cilcdv(0)] = new tmkwlr(number);
            array[tmless.cilcdv(2)] = first;
            array[tmless.cilcdv(4)] = second;
            array[tmless.cilcdv(5)] = third;
            return new tmkwmu(array);
        }
    }

    /// <summary>
    /// Holds two required tmkwlu values and an optional third. The third is appended to the
    /// serialized list only when it is present.
    /// </summary>
    internal sealed class tmkwof : tmkwkc
    {
        private tmkwlu first;

        private tmkwlu second;

        private tmkwlu third;

        /// <summary>
        /// Passes null as the third value, which makes yjflyx emit only the first two.
        /// </summary>
        public tmkwof(tmkwlu first, tmkwlu second) : this(first, second, null)
        {
        }

        public tmkwof(tmkwlu first, tmkwlu second, tmkwlu third)
        {
            // Both argument checks use decoded parameter names, so building the message also
            // starts StringDecoder.
            if (first == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(197546), tmless.cilcdv(2880)));
            }

            if (second == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(197478), tmless.cilcdv(705)));
            }

            this.first = first;
            this.second = second;
            this.third = third;
        }

        public override tmkwkh yjflyx()
        {
            var array = new tmkwkc[tmless.cilcdv(4)];
            array[tmless.cilcdv(0)] = first;
            array[tmless.cilcdv(2)] = second;
            // Builds a growable tmkwkd from the fixed pair so that the optional third value can be
            // appended with yfqkok.
            var list = new tmkwkd(array);

            if (third != null)
            {
                var extra = new tmkwkc[tmless.cilcdv(2)];
                extra[tmless.cilcdv(0)] = third;
                list.yfqkok(extra);
            }

            return new tmkwmu(list);
        }
    }

    /// <summary>
    /// A utility class for working on-the-fly with embedded data resources.
    /// </summary>
    internal sealed class tmkwoh
    {
        /// <summary>
        /// Lazily created singleton that holds the XOR key for acrifb.
        /// </summary>
        private sealed class StringDecoder
        {
            private static readonly ResourceNameProvider resourceNameProvider;

            public static readonly StringDecoder Instance;

            private readonly byte[] key;

            static StringDecoder()
            {
                // resourceNameProvider must be assigned before Instance is built, because the
                // instance constructor calls it to find the resource.
                resourceNameProvider = new ResourceNameProvider(tmkwoh.acrifc);
                Instance = new StringDecoder();
            }

            private StringDecoder()
            {
                // Looks up the manifest resource by the name acrifc decodes, in the assembly that
                // defines StringDecoder.
                Stream manifestResourceStream = IntrospectionExtensions.GetTypeInfo(typeof(StringDecoder)).Assembly.GetManifestResourceStream(resourceNameProvider());
                int state;
                // state is derived from whether the stream exists, and the key is allocated and
                // read only when state is zero.
                if (manifestResourceStream != null)
                {
                    state = ~(tmless.cilcdv(2893) ^ tmless.cilcdv(2894)) + tmless.cilcdv(2895);
                }
                else
                {
                    state = (~-tmless.cilcdv(2896) - tmless.cilcdv(2897) ^ tmless.cilcdv(2898)) >> tmless.cilcdv(5);
                }

                if (state == 0)
                {
                    key = new byte[-~-~tmless.cilcdv(33) << tmless.cilcdv(2)];
                    // Fills the key with a single Read call from the stream's current position.
                    manifestResourceStream.Read(key, -(~(tmless.cilcdv(2899) - tmless.cilcdv(2900) + tmless.cilcdv(2901)) << tmless.cilcdv(3)), key.Length);
                }
            }

            /// <summary>
            /// Walks text from its end toward its start on a copy made by ToCharArray. Each char is
            /// XORed with a key byte chosen by masking seed, ORed with seed, and the changed array
            /// is returned as a new string.
            /// </summary>
            public string Decode(string text, int seed)
            {
                int index = text.Length;
                char[] array = text.ToCharArray();
                while ((index -= ~(tmless.cilcdv(2905) ^ tmless.cilcdv(2906))) >= ((((tmless.cilcdv(2907) - tmless.cilcdv(2908) ^ tmless.cilcdv(2909)) - tmless.cilcdv(2910) ^ tmless.cilcdv(2911)) << tmless.cilcdv(2)) + tmless.cilcdv(2912) ^ tmless.cilcdv(2913)))
                {
                    array[index] = (char)(array[index] ^ (key[seed & (~-(~(tmless.cilcdv(2902) >> tmless.cilcdv(2)) + tmless.cilcdv(2903)) << tmless.cilcdv(2) >> tmless.cilcdv(2) ^ tmless.cilcdv(2904))] | seed));
                }

                return new string(array);
            }
        }

        private delegate string ResourceNameProvider();

        /// <summary>
        /// Public entry point for string decoding. The first call runs StringDecoder's static
        /// constructor, which triggers the resource read.
        /// </summary>
        public static string acrifb(string text, int seed)
        {
            return tmkwoh.StringDecoder.Instance.Decode(text, seed);
        }

        /// <summary>
        /// Decodes the resource name with a fixed XOR value instead of the key. The key is loaded
        /// from that very resource, so using StringDecoder here would be circular.
        /// </summary>
        public static string acrifc()
        {
            char[] array = tmlesr.cilcds(197385).ToCharArray();
            int index = array.Length;
            while ((index -= -(~((-(tmless.cilcdv(2885) - tmless.cilcdv(2886) >> tmless.cilcdv(2)) ^ tmless.cilcdv(2887)) - tmless.cilcdv(2888)) + tmless.cilcdv(2889))) >= (~(tmless.cilcdv(2890) << tmless.cilcdv(2) ^ tmless.cilcdv(2891)) >> tmless.cilcdv(4)) - tmless.cilcdv(2892) << tmless.cilcdv(2))
            {
                array[index] = (char)(array[index] ^ (tmless.cilcdv(2881) ^ tmless.cilcdv(2882)) + tmless.cilcdv(2883) - tmless.cilcdv(2884));
            }

            return new string(array);
        }
    }

    /// <summary>
    /// Adler32 checksum
    /// </summary>
    internal sealed class tmkwoi
    {
        // largest prime smaller than 65536
        private const int Base = 65521;
        // NMAX is the largest n such that 255n(n+1)/2 + (n+1)(BASE-1) <= 2^32-1.
        private const int MaxBlock = 5552;

        /// <summary>
        /// Splits the incoming value into a low sum s1 and a high sum s2, then adds the bytes in
        /// chunks bounded by cilcdv(2914). Both sums are reduced with % once per chunk rather than
        /// once per byte.
        /// </summary>
        internal long eywpmc(long adler, byte[] buffer, int index, int length)
        {
            // A null buffer returns a fixed table value and ignores adler.
            if (buffer == null)
            {
                return tmless.cilcdv(2);
            }

            long s1 = adler & tmless.cilcdv(1181);
            long s2 = adler >> tmless.cilcdv(36) & tmless.cilcdv(1181);

            while (length > tmless.cilcdv(0))
            {
                int count = length < tmless.cilcdv(2914) ? length : tmless.cilcdv(2914);
                length -= count;

                // Unrolled loop: the first byte of each group goes into s1 before the inner loop.
                // Each later byte first adds s1 into s2, and the loop increment adds the last s1
                // into s2.
                for (; count >= tmless.cilcdv(36); s2 += s1, count -= tmless.cilcdv(36))
                {
                    s1 += buffer[index++] & tmless.cilcdv(27);
                    for (int step = tmless.cilcdv(2); step < tmless.cilcdv(36); step++)
                    {
                        s2 += s1;
                        s1 += buffer[index++] & tmless.cilcdv(27);
                    }
                }

                // Handles the chunk's leftover bytes one at a time with the same s1-then-s2
                // update.
                if (count != 0)
                {
                    do
                    {
                        s1 += buffer[index++] & tmless.cilcdv(27);
                        s2 += s1;
                    }
                    while ((count -= tmless.cilcdv(2)) != 0);
                }

                // Reducing both sums after every chunk keeps them small before the next chunk adds
                // to them.
                s1 %= tmless.cilcdv(2915);
                s2 %= tmless.cilcdv(2915);
            }

            // Recombines the result with s2 shifted into the high part and s1 in the low part, the
            // same layout the method reads from adler at the start.
            return s2 << tmless.cilcdv(36) | s1;
        }
    }
}
