/*
 * Two chains of static steps pass a ulong seed along with a license key and a product value.
 * LicenseNoticeStep01 to LicenseNoticeStep10 may end by calling mqerbv.mmeaff. LicenseValidator
 * starts LicenseCheckStep01 to LicenseCheckStep19, which may end in mqerbq.pffosy. Each step
 * reduces the seed modulo a value from mqergn.iuroxk, and below a threshold it builds a string
 * that can stop the chain early. Key and product pass through unchanged; only the seed changes.
 * The notice chain shares one static flag, suppressed, and the validation chain turns any
 * exception into a LicensingException.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry of the notice chain. Each of steps 01 to 09 calls only the next one, so removing or
    /// reordering a class cuts the path to LicenseNoticeStep10 and its call to mqerbv.mmeaff.
    /// </summary>
    internal static class LicenseNoticeStep01
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // Reducing first bounds the seed by this modulus for the comparison below. A zero
            // modulus would throw DivideByZeroException, and nothing in the notice chain catches
            // it.
            seed %= (ulong)(long)mqergn.iuroxk(1228);
            // Only seeds under this threshold enter the block that can end the chain. Larger seeds
            // go straight to the next step, changed only by the reduction.
            if (seed < (ulong)(long)mqergn.iuroxk(1229))
            {
                // The XOR applies only when the inner remainder is under the bound. The changed
                // seed is what the following lines and the next step see, and it may exceed the
                // modulus again.
                if (seed % (ulong)(long)mqergn.iuroxk(1230) < (ulong)(long)mqergn.iuroxk(4)) seed ^= (ulong)mqergn.iuroxk(1231);
                // Only the hash code of the formatted remainder is kept, not the text. String hash
                // codes are not guaranteed to match across processes or runtimes, so n may differ
                // between runs.
                int n = (seed % (ulong)(long)mqergn.iuroxk(1232)).ToString(mqergm.iuroxh(133479)).GetHashCode();
                // Counting the chars of the concatenation gives its length. For n = -12345 the
                // text is "-12345", six chars plus the suffix. If the total is under
                // mqergn.iuroxk(4), the method returns and mqerbv.mmeaff is not reached on this
                // call.
                if (Enumerable.Count(Enumerable.ToArray(n.ToString() + mqergm.iuroxh(133477))) < mqergn.iuroxk(4)) return;
            }
            // The seed passed on is the reduced and possibly XORed value, not the value the caller
            // gave.
            LicenseNoticeStep02.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// The seed arriving here is either below step 01's modulus or that value XORed with step 01's
    /// mask. This step then applies its own modulus, threshold, mask and strings in the same order.
    /// </summary>
    internal static class LicenseNoticeStep02
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1233);
            if (seed < (ulong)(long)mqergn.iuroxk(1234))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(1235) < (ulong)(long)mqergn.iuroxk(25)) seed ^= (ulong)mqergn.iuroxk(1236);
                int n = (seed % (ulong)(long)mqergn.iuroxk(224)).ToString(mqergm.iuroxh(133500)).GetHashCode();
                // As in step 01, an early return here ends the whole notice call silently, with no
                // result or exception for the caller.
                if (Enumerable.Count(Enumerable.ToArray(n.ToString() + mqergm.iuroxh(133490))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep03.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// This step has the same shape as the others; only the indices passed to mqergn.iuroxk and
    /// mqergm.iuroxh differ. Editing one index changes only this step's path.
    /// </summary>
    internal static class LicenseNoticeStep03
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1237);
            if (seed < (ulong)(long)mqergn.iuroxk(1238))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(714) < (ulong)(long)mqergn.iuroxk(42)) seed ^= (ulong)mqergn.iuroxk(1239);
                int h = (seed % (ulong)(long)mqergn.iuroxk(1240)).ToString(mqergm.iuroxh(133493)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(h.ToString() + mqergm.iuroxh(133515))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep04.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 04 reuses the pattern; its XOR bound comes from index 41, which step 05 also uses.
    /// </summary>
    internal static class LicenseNoticeStep04
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1241);
            if (seed < (ulong)(long)mqergn.iuroxk(1242))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(110) < (ulong)(long)mqergn.iuroxk(41)) seed ^= (ulong)mqergn.iuroxk(1243);
                // The hash is turned into text with int.ToString(), so a negative hash adds a
                // leading minus sign. That sign counts toward the length check on the next line.
                int q = (seed % (ulong)(long)mqergn.iuroxk(1244)).ToString(mqergm.iuroxh(133507)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(q.ToString() + mqergm.iuroxh(133505))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep05.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 05 shares step 04's XOR bound index but has its own modulus, mask and strings. A seed
    /// that passed step 04 can still end the chain here.
    /// </summary>
    internal static class LicenseNoticeStep05
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1245);
            if (seed < (ulong)(long)mqergn.iuroxk(1246))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(1247) < (ulong)(long)mqergn.iuroxk(41)) seed ^= (ulong)mqergn.iuroxk(1248);
                int u = (seed % (ulong)(long)mqergn.iuroxk(1009)).ToString(mqergm.iuroxh(133528)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(u.ToString() + mqergm.iuroxh(133534))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep06.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 06 keeps the same order of steps: reduce, compare, optional XOR, hash, length check,
    /// forward. Swapping the XOR and the reduction would change every seed this step passes on.
    /// </summary>
    internal static class LicenseNoticeStep06
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1249);
            if (seed < (ulong)(long)mqergn.iuroxk(1250))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(1251) < (ulong)(long)mqergn.iuroxk(5)) seed ^= (ulong)mqergn.iuroxk(1252);
                int j = (seed % (ulong)(long)mqergn.iuroxk(1253)).ToString(mqergm.iuroxh(133521)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(j.ToString() + mqergm.iuroxh(133527))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep07.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 07 takes its XOR bound from index 2, the smallest index any notice step uses for that
    /// bound.
    /// </summary>
    internal static class LicenseNoticeStep07
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1254);
            if (seed < (ulong)(long)mqergn.iuroxk(1255))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(154) < (ulong)(long)mqergn.iuroxk(2)) seed ^= (ulong)mqergn.iuroxk(1256);
                int k = (seed % (ulong)(long)mqergn.iuroxk(722)).ToString(mqergm.iuroxh(133550)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(k.ToString() + mqergm.iuroxh(133548))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep08.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 08 uses bound index 25, the same as steps 02 and 09, paired with a different modulus.
    /// </summary>
    internal static class LicenseNoticeStep08
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1257);
            if (seed < (ulong)(long)mqergn.iuroxk(1258))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(106) < (ulong)(long)mqergn.iuroxk(25)) seed ^= (ulong)mqergn.iuroxk(1259);
                int l = (seed % (ulong)(long)mqergn.iuroxk(515)).ToString(mqergm.iuroxh(133543)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(l.ToString() + mqergm.iuroxh(133541))) < mqergn.iuroxk(4)) return;
            }
            LicenseNoticeStep09.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Last plain notice step; whatever seed leaves it is what LicenseNoticeStep10 adjusts by the
    /// clock.
    /// </summary>
    internal static class LicenseNoticeStep09
    {
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1260);
            if (seed < (ulong)(long)mqergn.iuroxk(1261))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(973) < (ulong)(long)mqergn.iuroxk(25)) seed ^= (ulong)mqergn.iuroxk(1262);
                int p = (seed % (ulong)(long)mqergn.iuroxk(1263)).ToString(mqergm.iuroxh(133564)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray(p.ToString() + mqergm.iuroxh(133554))) < mqergn.iuroxk(4)) return;
            }
            // LicenseNoticeStep10 does not reduce the seed again. It only adds the current
            // millisecond before building its text.
            LicenseNoticeStep10.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseNoticeStep10
    {
        /// <summary>
        /// This flag is shared by every call in the process. Once the comparison sets it to true,
        /// this code never clears it, so every later call returns before mqerbv.mmeaff.
        /// </summary>
        internal static bool suppressed;
        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // DateTime.Now.Millisecond ranges from 0 to 999, so the seed grows by at most 999. An
            // arriving seed of 500 at 250 ms becomes 750.
            seed += (ulong)DateTime.Now.Millisecond;
            // n joins the seed's decimal text, a string, the license key and another string, in
            // that order, so the key's full text is part of the comparison.
            string n = seed.ToString() + mqergm.iuroxh(133557) + licenseKey + mqergm.iuroxh(133579);
            // The comparison runs only while suppressed is false. It becomes true only when n
            // equals the seed formatted with the string from mqergm.iuroxh(133568).
            if (!suppressed) suppressed = n == seed.ToString(mqergm.iuroxh(133568));
            if (suppressed) return;
            // This line is reached only when no earlier step returned and suppressed is still
            // false. The key and product arrive exactly as the caller passed them to step 01.
            mqerbv.mmeaff(licenseKey, product);
        }
    }
    internal static class LicenseValidator
    {
        /// <summary>
        /// Returns whatever the check chain returns. That is either mqergn.iuroxk(1) != 0 from a
        /// step that stops early, or the result of mqerbq.pffosy.
        /// </summary>
        public static bool Validate(string licenseKey, mqeqsr product)
        {
            try
            {
                // The starting seed is fixed, not derived from the key or product. So the key has
                // no effect on which check step, if any, ends the chain early.
                ulong n = (ulong)mqergn.iuroxk(1264);
                return LicenseCheckStep01.Check(n, licenseKey, product);
            }
            catch (System.Exception i)
            {
                // Any exception from the chain becomes a LicensingException carrying the product
                // and the trimmed message. That includes a DivideByZeroException from a zero
                // modulus or anything thrown inside mqerbq.pffosy. The ?? "" covers a null
                // Message, and no inner exception is attached, so the original stack trace is
                // lost.
                throw new global::IronSoftware.Exceptions.LicensingException(product, (i.Message ?? "").Trim());
            }
        }
    }
    internal static class LicenseCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1265);
            // Unlike the notice steps, the threshold here is a decimal. The ulong seed converts to
            // decimal implicitly, so the comparison is exact for every ulong value.
            if (seed < new decimal(mqergn.iuroxk(131)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(90) < (ulong)(long)mqergn.iuroxk(179)) seed ^= (ulong)mqergn.iuroxk(1266);
                // The formatted remainder itself is kept, not its hash, so its length depends only
                // on the remainder and the format string.
                string s = (seed % (ulong)(long)mqergn.iuroxk(1267)).ToString(mqergm.iuroxh(133574));
                // If the concatenation is shorter than mqergn.iuroxk(4) chars, the step returns
                // mqergn.iuroxk(1) != 0. No later step and no call to mqerbq.pffosy runs.
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(s, mqergm.iuroxh(133572)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            // Otherwise the reduced, possibly XORed seed moves on. Every check step through step
            // 19 follows this same shape with its own indices.
            return LicenseCheckStep02.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1268);
            if (seed < new decimal(mqergn.iuroxk(145)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(159) < (ulong)(long)mqergn.iuroxk(284)) seed ^= (ulong)mqergn.iuroxk(1269);
                string x = (seed % (ulong)(long)mqergn.iuroxk(1270)).ToString(mqergm.iuroxh(133611));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(x, mqergm.iuroxh(133609)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep03.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 03 receives a seed shaped by both earlier moduli and any XORs. Changing an index in
    /// step 01 or 02 therefore changes what reaches here.
    /// </summary>
    internal static class LicenseCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1271);
            if (seed < new decimal(mqergn.iuroxk(92)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(211) < (ulong)(long)mqergn.iuroxk(196)) seed ^= (ulong)mqergn.iuroxk(1272);
                string h = (seed % (ulong)(long)mqergn.iuroxk(1273)).ToString(mqergm.iuroxh(133628));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(h, mqergm.iuroxh(133618)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep04.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1274);
            // Step 04's decimal threshold comes from index 14, while its format and suffix strings
            // come from indices in the 134000 range, unlike steps 01 to 03.
            if (seed < new decimal(mqergn.iuroxk(14)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(365) < (ulong)(long)mqergn.iuroxk(50)) seed ^= (ulong)mqergn.iuroxk(1275);
                string g = (seed % (ulong)(long)mqergn.iuroxk(1276)).ToString(mqergm.iuroxh(134657));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(g, mqergm.iuroxh(134663)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep05.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1277);
            if (seed < new decimal(mqergn.iuroxk(122)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(39) < (ulong)(long)mqergn.iuroxk(175)) seed ^= (ulong)mqergn.iuroxk(1278);
                string u = (seed % (ulong)(long)mqergn.iuroxk(1279)).ToString(mqergm.iuroxh(134698));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(u, mqergm.iuroxh(134696)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep06.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1280);
            if (seed < new decimal(mqergn.iuroxk(118)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(189) < (ulong)(long)mqergn.iuroxk(42)) seed ^= (ulong)mqergn.iuroxk(1281);
                string t = (seed % (ulong)(long)mqergn.iuroxk(1282)).ToString(mqergm.iuroxh(134718));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(t, mqergm.iuroxh(134716)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep07.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Step 07 pairs XOR modulus index 58 with bound index 171. Each step's pair is independent of
    /// the others.
    /// </summary>
    internal static class LicenseCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1283);
            if (seed < new decimal(mqergn.iuroxk(149)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(58) < (ulong)(long)mqergn.iuroxk(171)) seed ^= (ulong)mqergn.iuroxk(1284);
                string v = (seed % (ulong)(long)mqergn.iuroxk(1285)).ToString(mqergm.iuroxh(134723));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(v, mqergm.iuroxh(134721)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep08.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1286);
            // Step 08's threshold uses index 11, and its XOR bound index 302 is the largest index
            // used for a bound in either chain.
            if (seed < new decimal(mqergn.iuroxk(11)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(47) < (ulong)(long)mqergn.iuroxk(302)) seed ^= (ulong)mqergn.iuroxk(1287);
                string z = (seed % (ulong)(long)mqergn.iuroxk(1288)).ToString(mqergm.iuroxh(134740));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(z, mqergm.iuroxh(134762)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep09.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1289);
            if (seed < new decimal(mqergn.iuroxk(90)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(256) < (ulong)(long)mqergn.iuroxk(29)) seed ^= (ulong)mqergn.iuroxk(1290);
                // Because it is declared with a type and read on the next line, the local named _
                // here is an ordinary variable, not a discard.
                string _ = (seed % (ulong)(long)mqergn.iuroxk(1291)).ToString(mqergm.iuroxh(134777));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(_, mqergm.iuroxh(134783)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1292);
            if (seed < new decimal(mqergn.iuroxk(79)))
            {
                // Step 10 of the check chain takes its XOR modulus from index 175, the same index
                // step 05 uses as its XOR bound.
                if (seed % (ulong)(long)mqergn.iuroxk(175) < (ulong)(long)mqergn.iuroxk(99)) seed ^= (ulong)mqergn.iuroxk(1293);
                string o = (seed % (ulong)(long)mqergn.iuroxk(1294)).ToString(mqergm.iuroxh(134786));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(o, mqergm.iuroxh(134784)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep11.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1295);
            if (seed < new decimal(mqergn.iuroxk(57)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(144) < (ulong)(long)mqergn.iuroxk(193)) seed ^= (ulong)mqergn.iuroxk(1296);
                string m = (seed % (ulong)(long)mqergn.iuroxk(1297)).ToString(mqergm.iuroxh(134806));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(m, mqergm.iuroxh(134804)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep12.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1298);
            if (seed < new decimal(mqergn.iuroxk(156)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(380) < (ulong)(long)mqergn.iuroxk(105)) seed ^= (ulong)mqergn.iuroxk(1299);
                string l = (seed % (ulong)(long)mqergn.iuroxk(1300)).ToString(mqergm.iuroxh(134842));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(l, mqergm.iuroxh(134840)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep13.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1301);
            if (seed < new decimal(mqergn.iuroxk(137)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(84) < (ulong)(long)mqergn.iuroxk(177)) seed ^= (ulong)mqergn.iuroxk(1302);
                string w = (seed % (ulong)(long)mqergn.iuroxk(1303)).ToString(mqergm.iuroxh(134863));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(w, mqergm.iuroxh(134861)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep14.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1304);
            if (seed < new decimal(mqergn.iuroxk(85)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(156) < (ulong)(long)mqergn.iuroxk(46)) seed ^= (ulong)mqergn.iuroxk(1305);
                string r = (seed % (ulong)(long)mqergn.iuroxk(1306)).ToString(mqergm.iuroxh(134864));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(r, mqergm.iuroxh(134870)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep15.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1307);
            // Step 15's threshold comes from index 3, the smallest threshold index in the check
            // chain.
            if (seed < new decimal(mqergn.iuroxk(3)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(112) < (ulong)(long)mqergn.iuroxk(169)) seed ^= (ulong)mqergn.iuroxk(1308);
                string i = (seed % (ulong)(long)mqergn.iuroxk(1309)).ToString(mqergm.iuroxh(134885));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(i, mqergm.iuroxh(134907)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep16.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep16
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1310);
            if (seed < new decimal(mqergn.iuroxk(123)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(172) < (ulong)(long)mqergn.iuroxk(127)) seed ^= (ulong)mqergn.iuroxk(1311);
                string q = (seed % (ulong)(long)mqergn.iuroxk(1312)).ToString(mqergm.iuroxh(134926));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(q, mqergm.iuroxh(134924)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep17.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep17
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1313);
            if (seed < new decimal(mqergn.iuroxk(100)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(219) < (ulong)(long)mqergn.iuroxk(279)) seed ^= (ulong)mqergn.iuroxk(1314);
                string p = (seed % (ulong)(long)mqergn.iuroxk(1315)).ToString(mqergm.iuroxh(134931));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(p, mqergm.iuroxh(134929)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep18.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep18
    {
        /// <summary>
        /// Step 18 follows the same order of operations as the rest. Its early return skips steps
        /// 19 and mqerbq.pffosy.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1316);
            if (seed < new decimal(mqergn.iuroxk(148)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(88) < (ulong)(long)mqergn.iuroxk(218)) seed ^= (ulong)mqergn.iuroxk(1317);
                string o = (seed % (ulong)(long)mqergn.iuroxk(1318)).ToString(mqergm.iuroxh(134948));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(o, mqergm.iuroxh(134970)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            return LicenseCheckStep19.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep19
    {
        internal static bool Check(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(1319);
            // Step 19 is the last place the chain can stop early; after it only the final call
            // remains.
            if (seed < new decimal(mqergn.iuroxk(160)))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(149) < (ulong)(long)mqergn.iuroxk(177)) seed ^= (ulong)mqergn.iuroxk(1320);
                string n = (seed % (ulong)(long)mqergn.iuroxk(1321)).ToString(mqergm.iuroxh(134984));
                if (Enumerable.Count(Enumerable.ToArray(string.Concat(n, mqergm.iuroxh(134990)))) < mqergn.iuroxk(4)) return mqergn.iuroxk(1) != 0;
            }
            // The seed left after all nineteen reductions goes to mqerbq.pffosy together with the
            // untouched key and product. Its bool becomes Validate's result, and its exceptions
            // are wrapped by LicenseValidator.
            return mqerbq.pffosy(seed, licenseKey, product);
        }
    }
}
