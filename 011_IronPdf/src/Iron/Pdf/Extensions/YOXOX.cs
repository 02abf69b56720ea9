/*
 * Runs a key through two chains of static stages that pass a ulong seed from one to the next.
 * KeyScreenStage01 through KeyScreenStage26 each reduce the seed with a modulus, may XOR it, and
 * may stop early based on the length of a hash string; otherwise each calls the next stage.
 * KeyScreenFinalStage then either sets a process-wide suppressed flag or passes the key and
 * context to yoxofx.yursjg. KeyValidation.Validate starts a second chain from a fixed seed through
 * KeyValidationStage1 to KeyValidationStage4, which either returns early or ends in yoxofd.givorq,
 * and turns any exception into a LicensingException.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Grpc.Core;
using IronPdf.Logging;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the screening chain. It holds no state and only transforms the seed it
    /// receives before deciding whether KeyScreenStage02 runs.
    /// </summary>
    internal static class KeyScreenStage01
    {
        /// <summary>
        /// The seed is taken by value, so changes made here reach later stages only through the
        /// argument passed on. The key and context are carried unchanged to KeyScreenFinalStage.
        /// </summary>
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            // Reduces the seed into the range from zero to one less than the modulus. The value is
            // cast to long before ulong, so a negative result from ivmygz would become a very
            // large ulong. A zero result would throw DivideByZeroException, which nothing in this
            // chain catches.
            seed %= (ulong)(long)yoxokp.ivmygz(1163);
            // Only seeds below this threshold get the XOR and the early-exit test. Any larger seed
            // goes straight to KeyScreenStage02, changed only by the modulus.
            if (seed < (ulong)(long)yoxokp.ivmygz(1164))
            {
                // A second modulus picks a subset of the small seeds to XOR with a mask. After the
                // XOR the seed can exceed the range set above, which is why the next stage reduces
                // it again.
                if (seed % (ulong)(long)yoxokp.ivmygz(1165) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1166);
                }
                // Formats the seed remainder with a format string and takes its string hash. On
                // .NET Core and later, string.GetHashCode is randomized per process, so the same
                // seed can give different hash values, and different hash lengths, in different
                // runs.
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1167)).ToString(yoxoko.ivmygw(159825)).GetHashCode();
                // Counts the characters of the hash text plus a suffix. An int prints as one to
                // eleven characters; for example, -12345 gives six. With a suffix of length k, the
                // total lies between 1 + k and 11 + k. When it falls under the bound, the whole
                // chain ends here and neither any later stage nor the final call runs.
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(159780)).ToArray().Count() < yoxokp.ivmygz(5)) {
                      return;
                }
            }
            // Passes the possibly altered seed on. The stages must stay in this order, because
            // each one's modulus and threshold act on the previous stage's output.
            KeyScreenStage02.Run(seed, key, context);
        }
    }
    /// <summary>
    /// Same shape as KeyScreenStage01, with its own moduli, threshold, mask and format strings;
    /// only the arguments to ivmygz and ivmygw differ.
    /// </summary>
    internal static class KeyScreenStage02
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            // Works on the seed left by KeyScreenStage01, which is either below that stage's
            // modulus or that value XORed with its mask.
            seed %= (ulong)(long)yoxokp.ivmygz(1168);
            if (seed < (ulong)(long)yoxokp.ivmygz(1169))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1170) < (ulong)(long)yoxokp.ivmygz(77))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1171);
                }
                // Uses the same ivmygz argument for the hash modulus as KeyScreenStage13, so both
                // reduce by the same value before formatting.
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(197)).ToString(yoxoko.ivmygw(159790)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(159799)).ToArray().Count() < yoxokp.ivmygz(5)) {
                      return;
                }
            }
            // An early return above stops this call and every stage after it, since each stage is
            // reached only through the one before.
            KeyScreenStage03.Run(seed, key, context);
        }
    }
    /// <summary>
    /// Third link. Its inner test shares the ivmygz(27) bound with KeyScreenStage06,
    /// KeyScreenStage19, KeyScreenStage25 and KeyScreenStage26.
    /// </summary>
    internal static class KeyScreenStage03
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1172);
            if (seed < (ulong)(long)yoxokp.ivmygz(1173))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1174) < (ulong)(long)yoxokp.ivmygz(27))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1175);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(137)).ToString(yoxoko.ivmygw(159758)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(159762)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage04.Run(seed, key, context);
        }
    }
    /// <summary>
    /// Same steps as the earlier stages. Changing one stage's arguments changes the input of every
    /// later stage, since the seed is threaded through all of them.
    /// </summary>
    internal static class KeyScreenStage04
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1176);
            if (seed < (ulong)(long)yoxokp.ivmygz(1177))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1178) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1179);
                }
                // ulong.ToString with a format string throws FormatException when the format is
                // invalid, and such an exception would propagate out of the whole chain.
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1180)).ToString(yoxoko.ivmygw(160224)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160243)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage05.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage05
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1181);
            // A seed already reduced to zero passes this check whenever the threshold is above
            // zero. If the inner bound is also above zero, the zero XORed with the mask becomes
            // the mask itself.
            if (seed < (ulong)(long)yoxokp.ivmygz(1182))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1183) < (ulong)(long)yoxokp.ivmygz(2))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1184);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1185)).ToString(yoxoko.ivmygw(160252)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160214)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage06.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage06
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1186);
            if (seed < (ulong)(long)yoxokp.ivmygz(1187))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1188) < (ulong)(long)yoxokp.ivmygz(27))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1189);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1090)).ToString(yoxoko.ivmygw(160165)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160184)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            // The stages never return a value, so the chain can end in only three ways: an early
            // return, an exception, or the final stage running.
            KeyScreenStage07.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage07
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1190);
            if (seed < (ulong)(long)yoxokp.ivmygz(1191))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(393) < (ulong)(long)yoxokp.ivmygz(5))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1192);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1193)).ToString(yoxoko.ivmygw(160129)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160139)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage08.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage08
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1194);
            if (seed < (ulong)(long)yoxokp.ivmygz(1195))
            {
                // ivmygz(1196) is also the inner modulus in KeyScreenStage11, so both stages
                // select seeds by the same divisor, each against its own bound.
                if (seed % (ulong)(long)yoxokp.ivmygz(1196) < (ulong)(long)yoxokp.ivmygz(77))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1197);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(656)).ToString(yoxoko.ivmygw(160099)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160103)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage09.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage09
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1198);
            if (seed < (ulong)(long)yoxokp.ivmygz(1199))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1200) < (ulong)(long)yoxokp.ivmygz(47))
                {
                    // XOR flips exactly the bits set in the mask, so a seed equal to the mask
                    // becomes zero.
                    seed ^= (ulong)yoxokp.ivmygz(166);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(217)).ToString(yoxoko.ivmygw(160117)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160072)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage10.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage10
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1201);
            if (seed < (ulong)(long)yoxokp.ivmygz(1202))
            {
                // Pairs the inner modulus from ivmygz(396) with the ivmygz(56) bound, which
                // KeyScreenStage15 also uses.
                if (seed % (ulong)(long)yoxokp.ivmygz(396) < (ulong)(long)yoxokp.ivmygz(56))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1203);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(350)).ToString(yoxoko.ivmygw(160079)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160035)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage11.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage11
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1204);
            if (seed < (ulong)(long)yoxokp.ivmygz(1205))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1196) < (ulong)(long)yoxokp.ivmygz(2))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1206);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1136)).ToString(yoxoko.ivmygw(160043)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160055)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage12.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage12
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1207);
            if (seed < (ulong)(long)yoxokp.ivmygz(1208))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1209) < (ulong)(long)yoxokp.ivmygz(17))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1210);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(424)).ToString(yoxoko.ivmygw(160000)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160012)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            // At this point the seed has passed through twelve reductions, one per stage so far.
            KeyScreenStage13.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage13
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1211);
            if (seed < (ulong)(long)yoxokp.ivmygz(1212))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1213) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1214);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(197)).ToString(yoxoko.ivmygw(160026)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160030)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage14.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage14
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1215);
            if (seed < (ulong)(long)yoxokp.ivmygz(1216))
            {
                // The inner test reduces by ivmygz(6) and compares with ivmygz(46). The same bound
                // appears in KeyScreenStage21 and KeyScreenStage22.
                if (seed % (ulong)(long)yoxokp.ivmygz(6) < (ulong)(long)yoxokp.ivmygz(46))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1217);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1218)).ToString(yoxoko.ivmygw(160492)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160496)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage15.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage15
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1219);
            if (seed < (ulong)(long)yoxokp.ivmygz(1220))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1221) < (ulong)(long)yoxokp.ivmygz(56))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1222);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1223)).ToString(yoxoko.ivmygw(160510)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160450)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage16.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage16
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1224);
            if (seed < (ulong)(long)yoxokp.ivmygz(757))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(263) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1225);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(625)).ToString(yoxoko.ivmygw(160464)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160468)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            // Like every hand-off, this is a nested call, so the call stack grows by one frame per
            // stage up to the final one.
            KeyScreenStage17.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage17
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1226);
            if (seed < (ulong)(long)yoxokp.ivmygz(446))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1227) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1228);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(221)).ToString(yoxoko.ivmygw(160417)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160421)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage18.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage18
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1229);
            if (seed < (ulong)(long)yoxokp.ivmygz(1230))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1231) < (ulong)(long)yoxokp.ivmygz(5))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1232);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1233)).ToString(yoxoko.ivmygw(160434)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160438)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage19.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage19
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1234);
            if (seed < (ulong)(long)yoxokp.ivmygz(1235))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1236) < (ulong)(long)yoxokp.ivmygz(27))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1237);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(230)).ToString(yoxoko.ivmygw(160445)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160389)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage20.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage20
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1238);
            if (seed < (ulong)(long)yoxokp.ivmygz(1239))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(715) < (ulong)(long)yoxokp.ivmygz(47))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1240);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1241)).ToString(yoxoko.ivmygw(160398)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160407)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage21.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage21
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1242);
            if (seed < (ulong)(long)yoxokp.ivmygz(1243))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(44) < (ulong)(long)yoxokp.ivmygz(46))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1244);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1245)).ToString(yoxoko.ivmygw(160353)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160363)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage22.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage22
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1246);
            if (seed < (ulong)(long)yoxokp.ivmygz(1247))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1248) < (ulong)(long)yoxokp.ivmygz(46))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1249);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1010)).ToString(yoxoko.ivmygw(160372)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160381)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage23.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage23
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1250);
            if (seed < (ulong)(long)yoxokp.ivmygz(1251))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(1252) < (ulong)(long)yoxokp.ivmygz(4))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1253);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1254)).ToString(yoxoko.ivmygw(160326)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160335)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage24.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage24
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1255);
            if (seed < (ulong)(long)yoxokp.ivmygz(1256))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(160) < (ulong)(long)yoxokp.ivmygz(2))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1257);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(723)).ToString(yoxoko.ivmygw(160344)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160289)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage25.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage25
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1258);
            if (seed < (ulong)(long)yoxokp.ivmygz(1259))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(129) < (ulong)(long)yoxokp.ivmygz(27))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1260);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(516)).ToString(yoxoko.ivmygw(160298)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160307)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            KeyScreenStage26.Run(seed, key, context);
        }
    }
    internal static class KeyScreenStage26
    {
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1261);
            if (seed < (ulong)(long)yoxokp.ivmygz(1262))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(974) < (ulong)(long)yoxokp.ivmygz(27))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1263);
                }
                int hash = (seed % (ulong)(long)yoxokp.ivmygz(1264)).ToString(yoxoko.ivmygw(160316)).GetHashCode();
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(160261)).ToArray().Count() < yoxokp.ivmygz(5)) {
                    return;
                }
            }
            // The last screening stage hands over to KeyScreenFinalStage, the only stage that
            // reads key or context or does anything besides returning or passing on.
            KeyScreenFinalStage.Run(seed, key, context);
        }
    }
    /// <summary>
    /// End of the screening chain. Unlike the earlier stages, it reads the clock and keeps static
    /// state across calls.
    /// </summary>
    internal static class KeyScreenFinalStage
    {
        /// <summary>
        /// Once set to true, this flag is never cleared here, so every later Run call in the same
        /// process returns before reaching yoxofx.yursjg. Being static, it is shared by all callers
        /// and threads.
        /// </summary>
        internal static bool suppressed;
        internal static void Run(ulong seed, string key, yoxnwt context)
        {
            // Adds the current millisecond, 0 to 999, so the seed and the strings built from it
            // vary between calls. In an unchecked context, a seed near ulong.MaxValue would wrap
            // around.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed digits, a prefix, the key and a suffix into one string; a null key is
            // joined as an empty string. For example, a seed of 42 and a key K give "42" + prefix
            // + "K" + suffix.
            string composite = seed.ToString()+ yoxoko.ivmygw(160268) + key + yoxoko.ivmygw(160270);
            if (!suppressed)
            {
                // Compares the composite with the seed formatted through another format string.
                // The flag changes only when the two strings match exactly, and this check is
                // skipped once the flag is already true.
                suppressed = composite == seed.ToString(yoxoko.ivmygw(160279));
            }
            // Checked again after the assignment so that a match on this very call also stops it.
            if (suppressed)
            {
                return;
            }
            // Reached only while suppressed is false. Passes the original key and context, not the
            // seed, to yoxofx.yursjg.
            yoxofx.yursjg(key, context);
        }
    }
    /// <summary>
    /// Entry point for the second chain. Unlike the screening chain, it returns a result and
    /// converts failures into LicensingException.
    /// </summary>
    internal static class KeyValidation
    {
        /// <summary>
        /// Returns whatever the stage chain returns: true from an early stage exit when ivmygz(1)
        /// is nonzero, otherwise the result of yoxofd.givorq.
        /// </summary>
        public static bool Validate(string key, yoxnwt context)
        {
            try
            {
                // Every call starts from the same seed. The validation stages use no clock and no
                // hash, so the path they take depends only on this seed and the values from ivmygz
                // and ivmygw.
                ulong seed = (ulong)yoxokp.ivmygz(1265);
                return KeyValidationStage1.Check(seed, key, context);
            }
            catch (Exception ex)
            {
                // Catches every exception type, including any thrown by yoxofd.givorq or by a zero
                // modulus, and throws a LicensingException carrying the context and the trimmed
                // message. If Message is null, the text from IronSoftware.Logger.yoxok.ivmyrs(51)
                // is used instead.
                throw new LicensingException(context, (ex.Message ?? IronSoftware.Logger.yoxok.ivmyrs(51)).Trim());
            }
        }
    }
    /// <summary>
    /// First validation stage. It follows the screening stages' pattern but compares in decimal,
    /// formats the remainder without hashing it, and returns a value instead of stopping silently.
    /// </summary>
    internal static class KeyValidationStage1
    {
        internal static bool Check(ulong seed, string key, yoxnwt context)
        {
            // Reduces the starting seed. Since Validate always passes the same value, the result
            // here is the same on every call.
            seed %= (ulong)(long)yoxokp.ivmygz(1266);
            // Converting to decimal keeps every ulong value exact, so this compares the full seed
            // against the threshold without a signed cast.
            if ((decimal)seed < new decimal(yoxokp.ivmygz(20)))
            {
                // Selects which of the seeds below the threshold get XORed before the digit test.
                if (seed % (ulong)(long)yoxokp.ivmygz(98) < (ulong)(long)yoxokp.ivmygz(185))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1267);
                }
                // Formats the remainder with a format string. The count below depends on how many
                // characters that format produces; for example, a remainder of 305 printed plainly
                // as "305" has three.
                string digits = (seed % (ulong)(long)yoxokp.ivmygz(1268)).ToString(yoxoko.ivmygw(160716));
                // Compares the length of the digits plus a suffix with the same ivmygz(5) bound
                // that the screening stages use.
                if ((digits + yoxoko.ivmygw(160675)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    // default(int) is zero, so this early exit returns true exactly when ivmygz(1)
                    // is nonzero.
                    return yoxokp.ivmygz(1) != default(int);
                }
            }
            // A seed at or above the threshold, or a string that is long enough, falls through to
            // the next stage with the seed as it stands.
            return KeyValidationStage2.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Second validation stage. It applies the same steps as KeyValidationStage1 to that stage's
    /// output seed.
    /// </summary>
    internal static class KeyValidationStage2
    {
        internal static bool Check(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1269);
            if ((decimal)seed < new decimal(yoxokp.ivmygz(128)))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(165) < (ulong)(long)yoxokp.ivmygz(290))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1270);
                }
                string digits = (seed % (ulong)(long)yoxokp.ivmygz(1271)).ToString(yoxoko.ivmygw(160621));
                if ((digits + yoxoko.ivmygw(160623)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    return yoxokp.ivmygz(1) != default(int);
                }
            }
            // The return value passes straight back through KeyValidationStage1 to Validate.
            return KeyValidationStage3.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Third validation stage. The seed it receives is the second stage's output.
    /// </summary>
    internal static class KeyValidationStage3
    {
        internal static bool Check(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1272);
            if ((decimal)seed < new decimal(yoxokp.ivmygz(101)))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(217) < (ulong)(long)yoxokp.ivmygz(202))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1273);
                }
                string digits = (seed % (ulong)(long)yoxokp.ivmygz(1274)).ToString(yoxoko.ivmygw(160580));
                if ((digits + yoxoko.ivmygw(160966)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    return yoxokp.ivmygz(1) != default(int);
                }
            }
            return KeyValidationStage4.Check(seed, key, context);
        }
    }
    /// <summary>
    /// Last validation stage. Instead of calling another stage, it ends in yoxofd.givorq, the only
    /// call in this chain that uses the key and context.
    /// </summary>
    internal static class KeyValidationStage4
    {
        internal static bool Check(ulong seed, string key, yoxnwt context)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(1275);
            if ((decimal)seed < new decimal(yoxokp.ivmygz(15)))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(370) < (ulong)(long)yoxokp.ivmygz(42))
                {
                    seed ^= (ulong)yoxokp.ivmygz(1276);
                }
                string digits = (seed % (ulong)(long)yoxokp.ivmygz(1277)).ToString(yoxoko.ivmygw(160950));
                if ((digits + yoxoko.ivmygw(160954)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    return yoxokp.ivmygz(1) != default(int);
                }
            }
            // Passes on the seed as reduced and possibly XORed by all four stages, together with
            // the unchanged key and context. Its boolean is the result Validate returns when no
            // stage exits early.
            return yoxofd.givorq(seed, key, context);
        }
    }
}
