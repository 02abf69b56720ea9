/*
 * Two chains of static stages pass a ulong seed, a license key and an eashxs product value from
 * class to class. Each stage reduces the seed by a modulus taken from easilm.ncmkjp and sometimes
 * XORs it with a mask. It then either returns early with a boolean built from an easilm.ncmkjp
 * value or hands the seed to the next class. The first chain runs from easibr.mmtnlb through
 * easicj.ibaurc to easick.muvady, which adds the current millisecond, consults a static latch and
 * otherwise delegates to easigw.hknlhh. The second chain starts at the public easicl.jykhnv, which
 * seeds easicm.jtgomm, collects an out message along easicm to easict, and turns any exception
 * into a LicensingException.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Reflection.Emit;
using System.Data.SqlTypes;
using System.Net.Http;
using System.IO.Compression;
using IronSoftware.Exceptions;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Microsoft.Extensions.Configuration;
using System.Diagnostics.CodeAnalysis;
using Iron.Pdf.Extensions;
using IronSoftware.Drawing;
using System.Collections.Concurrent;
using System.Xml.Linq;
using System.Diagnostics.Tracing;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the first chain; every stage after it has the same shape with its own constants and
    /// its own successor.
    /// </summary>
    internal static class easibr
    {
        /// <summary>
        /// The seed is reduced modulo easilm.ncmkjp(861) first, so every later test works on a
        /// bounded remainder. The remaining steps choose between an early return and forwarding the
        /// possibly changed seed to easibs.tdgbfv.
        /// </summary>
        internal static bool mmtnlb(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(861);
            // The seed is cast to decimal, and the right side converts to decimal implicitly.
            // Converting a ulong to decimal is exact, so no precision is lost in this comparison.
            if ((decimal)seed < easilm.ncmkjp(54))
            {
                // The XOR is applied only when this second remainder falls under its bound. XOR
                // can raise the seed above the modulus just applied, which is why each following
                // stage reduces it again.
                if (seed % (ulong)easilm.ncmkjp(148) < (ulong)easilm.ncmkjp(276))
                {
                    seed ^= (ulong)easilm.ncmkjp(862);
                }
                // ulong.ToString(string) applies a numeric format string, here
                // easill.ncmkjm(137054), using the current culture's number formatting.
                string digits = (seed % (ulong)easilm.ncmkjp(863)).ToString(easill.ncmkjm(137054));
                // Concat treats the second string as a sequence of chars, so Count is
                // digits.Length plus that string's length. For example, "42" plus a
                // three-character string counts 5. The ToCharArray().ToArray() copies do not
                // change the count.
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(137052)).Count() < easilm.ncmkjp(5))
                {
                    // An early return yields whatever easilm.ncmkjp(1) != 0 evaluates to and skips
                    // every later stage, including easigw.hknlhh.
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // The seed passed on is the reduced value, XORed if that branch ran, not the caller's
            // original seed.
            return easibs.tdgbfv(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibs
    {
        /// <summary>
        /// Second stage. It has the same steps as easibr.mmtnlb with its own modulus, bounds, mask
        /// and format strings, and continues to easibt.kfxmlw when no early return happens.
        /// </summary>
        internal static bool tdgbfv(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(864);
            if ((decimal)seed < easilm.ncmkjp(45))
            {
                if (seed % (ulong)easilm.ncmkjp(73) < (ulong)easilm.ncmkjp(137))
                {
                    seed ^= (ulong)easilm.ncmkjp(865);
                }
                // The format string and the appended string differ per stage, so the count
                // threshold easilm.ncmkjp(5) is met by different remainders in each stage.
                string digits = (seed % (ulong)easilm.ncmkjp(866)).ToString(easill.ncmkjm(137014));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136928)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibt.kfxmlw(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibt
    {
        /// <summary>
        /// Third stage. It reduces by easilm.ncmkjp(867), may XOR with easilm.ncmkjp(868), and
        /// forwards to easibu.meumbe.
        /// </summary>
        internal static bool kfxmlw(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(867);
            if ((decimal)seed < easilm.ncmkjp(153))
            {
                if (seed % (ulong)easilm.ncmkjp(221) < (ulong)easilm.ncmkjp(141))
                {
                    seed ^= (ulong)easilm.ncmkjp(868);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(869)).ToString(easill.ncmkjm(136924));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136919)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibu.meumbe(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibu
    {
        /// <summary>
        /// Fourth stage. Its bound is easilm.ncmkjp(151) and its successor is easibv.cnftme.
        /// </summary>
        internal static bool meumbe(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(870);
            if ((decimal)seed < easilm.ncmkjp(151))
            {
                if (seed % (ulong)easilm.ncmkjp(212) < (ulong)easilm.ncmkjp(264))
                {
                    seed ^= (ulong)easilm.ncmkjp(871);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(872)).ToString(easill.ncmkjm(136886));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136850)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibv.cnftme(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibv
    {
        /// <summary>
        /// Fifth stage. Its modulus is easilm.ncmkjp(873) and a seed that passes through goes on to
        /// easibw.sptkip.
        /// </summary>
        internal static bool cnftme(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(873);
            if ((decimal)seed < easilm.ncmkjp(147))
            {
                if (seed % (ulong)easilm.ncmkjp(173) < (ulong)easilm.ncmkjp(105))
                {
                    seed ^= (ulong)easilm.ncmkjp(874);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(875)).ToString(easill.ncmkjm(136827));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136829)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibw.sptkip(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibw
    {
        /// <summary>
        /// Sixth stage. It uses the same outer bound key, easilm.ncmkjp(45), as easibs.tdgbfv but
        /// different moduli and mask, and forwards to easibx.tqlkwn.
        /// </summary>
        internal static bool sptkip(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(876);
            if ((decimal)seed < easilm.ncmkjp(45))
            {
                if (seed % (ulong)easilm.ncmkjp(225) < (ulong)easilm.ncmkjp(47))
                {
                    seed ^= (ulong)easilm.ncmkjp(877);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(878)).ToString(easill.ncmkjm(136775));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136799)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibx.tqlkwn(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibx
    {
        /// <summary>
        /// Seventh stage, continuing to easiby.sqerai.
        /// </summary>
        internal static bool tqlkwn(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(879);
            if ((decimal)seed < easilm.ncmkjp(106))
            {
                if (seed % (ulong)easilm.ncmkjp(324) < (ulong)easilm.ncmkjp(134))
                {
                    seed ^= (ulong)easilm.ncmkjp(880);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(881)).ToString(easill.ncmkjm(136766));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136731)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easiby.sqerai(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easiby
    {
        /// <summary>
        /// Eighth stage. Its inner test compares seed modulo easilm.ncmkjp(368) with
        /// easilm.ncmkjp(54), and it forwards to easibz.uwassf.
        /// </summary>
        internal static bool sqerai(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(882);
            if ((decimal)seed < easilm.ncmkjp(81))
            {
                if (seed % (ulong)easilm.ncmkjp(368) < (ulong)easilm.ncmkjp(54))
                {
                    seed ^= (ulong)easilm.ncmkjp(883);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(884)).ToString(easill.ncmkjm(136684));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136689)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easibz.uwassf(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easibz
    {
        /// <summary>
        /// Ninth stage, forwarding to easica.apenwr.
        /// </summary>
        internal static bool uwassf(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(885);
            if ((decimal)seed < easilm.ncmkjp(130))
            {
                if (seed % (ulong)easilm.ncmkjp(240) < (ulong)easilm.ncmkjp(62))
                {
                    seed ^= (ulong)easilm.ncmkjp(886);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(887)).ToString(easill.ncmkjm(136647));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136608)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easica.apenwr(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easica
    {
        /// <summary>
        /// Tenth stage. It reduces by easilm.ncmkjp(888) before handing on to easicb.vqhvfq.
        /// </summary>
        internal static bool apenwr(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(888);
            if ((decimal)seed < easilm.ncmkjp(120))
            {
                if (seed % (ulong)easilm.ncmkjp(206) < (ulong)easilm.ncmkjp(261))
                {
                    seed ^= (ulong)easilm.ncmkjp(889);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(890)).ToString(easill.ncmkjm(136629));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136599)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicb.vqhvfq(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicb
    {
        /// <summary>
        /// Eleventh stage, continuing to easicc.agvdro.
        /// </summary>
        internal static bool vqhvfq(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(891);
            if ((decimal)seed < easilm.ncmkjp(39))
            {
                if (seed % (ulong)easilm.ncmkjp(114) < (ulong)easilm.ncmkjp(298))
                {
                    seed ^= (ulong)easilm.ncmkjp(892);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(893)).ToString(easill.ncmkjm(136562));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136523)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicc.agvdro(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicc
    {
        /// <summary>
        /// Twelfth stage. Its early-return test uses format easill.ncmkjm(136529), and it forwards
        /// to easicd.wfgwqw.
        /// </summary>
        internal static bool agvdro(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(894);
            if ((decimal)seed < easilm.ncmkjp(86))
            {
                if (seed % (ulong)easilm.ncmkjp(203) < (ulong)easilm.ncmkjp(121))
                {
                    seed ^= (ulong)easilm.ncmkjp(895);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(896)).ToString(easill.ncmkjm(136529));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136463)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicd.wfgwqw(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicd
    {
        /// <summary>
        /// Thirteenth stage, forwarding to easice.kasoll.
        /// </summary>
        internal static bool wfgwqw(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(897);
            if ((decimal)seed < easilm.ncmkjp(25))
            {
                if (seed % (ulong)easilm.ncmkjp(79) < (ulong)easilm.ncmkjp(162))
                {
                    seed ^= (ulong)easilm.ncmkjp(898);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(899)).ToString(easill.ncmkjm(136464));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136430)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easice.kasoll(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easice
    {
        /// <summary>
        /// Fourteenth stage. It shares the outer bound key easilm.ncmkjp(78) with easicf.xsnqsz,
        /// and it continues there.
        /// </summary>
        internal static bool kasoll(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(900);
            if ((decimal)seed < easilm.ncmkjp(78))
            {
                if (seed % (ulong)easilm.ncmkjp(31) < (ulong)easilm.ncmkjp(191))
                {
                    seed ^= (ulong)easilm.ncmkjp(901);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(902)).ToString(easill.ncmkjm(136332));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136278)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicf.xsnqsz(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicf
    {
        /// <summary>
        /// Fifteenth stage, passing on to easicg.vsoufc.
        /// </summary>
        internal static bool xsnqsz(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(903);
            if ((decimal)seed < easilm.ncmkjp(78))
            {
                if (seed % (ulong)easilm.ncmkjp(392) < (ulong)easilm.ncmkjp(184))
                {
                    seed ^= (ulong)easilm.ncmkjp(904);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(905)).ToString(easill.ncmkjm(136208));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(136212)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicg.vsoufc(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicg
    {
        /// <summary>
        /// Sixteenth stage. Its format strings come from the easill.ncmkjm(1381xx) range, and it
        /// forwards to easich.ayvamj.
        /// </summary>
        internal static bool vsoufc(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(906);
            if ((decimal)seed < easilm.ncmkjp(56))
            {
                if (seed % (ulong)easilm.ncmkjp(181) < (ulong)easilm.ncmkjp(101))
                {
                    seed ^= (ulong)easilm.ncmkjp(907);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(908)).ToString(easill.ncmkjm(138198));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(138196)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easich.ayvamj(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easich
    {
        /// <summary>
        /// Seventeenth stage, continuing to easici.saopsb.
        /// </summary>
        internal static bool ayvamj(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(909);
            if ((decimal)seed < easilm.ncmkjp(114))
            {
                if (seed % (ulong)easilm.ncmkjp(365) < (ulong)easilm.ncmkjp(157))
                {
                    seed ^= (ulong)easilm.ncmkjp(910);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(911)).ToString(easill.ncmkjm(138161));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(138121)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easici.saopsb(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easici
    {
        /// <summary>
        /// Eighteenth stage, forwarding to easicj.ibaurc.
        /// </summary>
        internal static bool saopsb(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(912);
            if ((decimal)seed < easilm.ncmkjp(120))
            {
                if (seed % (ulong)easilm.ncmkjp(87) < (ulong)easilm.ncmkjp(203))
                {
                    seed ^= (ulong)easilm.ncmkjp(913);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(914)).ToString(easill.ncmkjm(138142));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(138105)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicj.ibaurc(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicj
    {
        /// <summary>
        /// Last reducing stage of the first chain. A seed that avoids the early return reaches
        /// easick.muvady, which drops the modulus pattern.
        /// </summary>
        internal static bool ibaurc(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(915);
            if ((decimal)seed < easilm.ncmkjp(28))
            {
                if (seed % (ulong)easilm.ncmkjp(201) < (ulong)easilm.ncmkjp(163))
                {
                    seed ^= (ulong)easilm.ncmkjp(916);
                }
                string digits = (seed % (ulong)easilm.ncmkjp(917)).ToString(easill.ncmkjm(138053));
                if (digits.ToCharArray().ToArray().Concat(easill.ncmkjm(138076)).Count() < easilm.ncmkjp(5))
                {
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easick.muvady(seed, licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Final step of the first chain. It holds the only mutable state shown in these classes.
    /// </summary>
    internal static class easick
    {
        /// <summary>
        /// This static latch is shared by all calls in the process. Nothing here resets it, so once
        /// it is true every later muvady call returns early.
        /// </summary>
        internal static bool isTripped = false;
        internal static bool muvady(ulong seed, string licenseKey, eashxs product)
        {
            // Adding DateTime.Now.Millisecond, which is 0 to 999, makes the same incoming seed
            // give different values between calls. For example, a seed of 100 at millisecond 250
            // becomes 350.
            seed += (ulong)DateTime.Now.Millisecond;
            // combined is the seed's default decimal text followed by easill.ncmkjm(138017)
            // formatted with the key and seed.GetHashCode(). For a ulong, the hash XORs the low
            // and high 32 bits, so 350 hashes to 350.
            string combined = String.Concat(seed.ToString(), string.Format(easill.ncmkjm(138017), licenseKey, seed.GetHashCode()));
            // The comparison runs only while the latch is clear, so a set latch is never cleared
            // by a later mismatch.
            if (!isTripped)
            {
                // The latch is set when combined equals the seed formatted with
                // easill.ncmkjm(137969).
                isTripped = combined == seed.ToString(easill.ncmkjm(137969));
            }
            // This check is not an else branch. The latch set just above takes effect on this same
            // call.
            if (isTripped)
            {
                string text = string.Format(easill.ncmkjm(137975), seed.GetHashCode());
                text.Substring(easilm.ncmkjp(1), text.Length - easilm.ncmkjp(0));
                // A latched call returns easilm.ncmkjp(0) != 0 and never reaches easigw.hknlhh.
                return easilm.ncmkjp(0) != 0;
            }
            // Only the key and product go on; the seed is used no further.
            return easigw.hknlhh(licenseKey, product);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Public entry of the second chain.
    /// </summary>
    internal static class easicl
    {
        /// <summary>
        /// The result comes from easicm.jtgomm and its successors. The message is returned through
        /// the out parameter.
        /// </summary>
        public static bool jykhnv(string licenseKey, eashxs product, out string message)
        {
            // The out parameter must be assigned before the catch can read it. An empty string
            // gives the catch a defined starting value if no stage has written one.
            message = "";
            try
            {
                // The starting seed is fixed at easilm.ncmkjp(918), so the first stage's path
                // depends only on easilm's values and not on the caller.
                ulong seed = (ulong)easilm.ncmkjp(918);
                // message is passed on as out, so each stage writes the same variable. Whatever
                // was written before an exception is visible in the catch.
                return easicm.jtgomm(seed, licenseKey, product, out message);
            }
            catch (Exception error)
            {
                // Any exception from this chain, including ones from stages beyond easict, is
                // rethrown as a LicensingException for the product. Its text is message, then
                // easill.ncmkjm(137890), then error.Message, trimmed; only the message text is
                // carried over, not the exception object.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + easill.ncmkjm(137890) + error.Message).Trim());
            }
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicm
    {
        /// <summary>
        /// First stage of the second chain. Unlike the first chain, it compares in ulong and tests
        /// the length of a hash's text rather than of the digits themselves.
        /// </summary>
        internal static bool jtgomm(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(919);
            // Both sides are cast to ulong, so this bound applies as an unsigned comparison.
            if (seed < (ulong)easilm.ncmkjp(920))
            {
                if (seed % (ulong)easilm.ncmkjp(826) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(921);
                }
                // This is string.GetHashCode of the formatted remainder. On .NET Core string
                // hashes are randomized per process, so the hash, and with it the branch below,
                // can differ between runs.
                int hash = (seed % (ulong)easilm.ncmkjp(361)).ToString(easill.ncmkjm(137893)).GetHashCode();
                // An int's text is 1 to 11 characters, with 11 for -2147483648. For example, a
                // hash of -5 gives "-5", which is 2 characters, before the appended string is
                // counted.
                if ((hash.ToString() + easill.ncmkjm(137919)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    // The message embeds the seed after any XOR, not the remainder that was
                    // hashed.
                    message = string.Format(easill.ncmkjm(137910), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // Forwarding hands the out message to easicn.osvgdd to fill.
            return easicn.osvgdd(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicn
    {
        /// <summary>
        /// Second message stage. It reduces by easilm.ncmkjp(922), and its early return writes a
        /// message from easill.ncmkjm(137802).
        /// </summary>
        internal static bool osvgdd(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(922);
            if (seed < (ulong)easilm.ncmkjp(923))
            {
                if (seed % (ulong)easilm.ncmkjp(261) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(924);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(838)).ToString(easill.ncmkjm(137853)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(137841)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(137802), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // A seed that misses the early return continues to easico.naroef.
            return easico.naroef(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easico
    {
        internal static bool naroef(ulong seed, string licenseKey, eashxs product, out string message)
        {
            // The modulus key here, easilm.ncmkjp(113), sits outside the 9xx range used by the
            // neighbouring stages.
            seed %= (ulong)easilm.ncmkjp(113);
            if (seed < (ulong)easilm.ncmkjp(925))
            {
                if (seed % (ulong)easilm.ncmkjp(30) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(926);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(927)).ToString(easill.ncmkjm(137778)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(137704)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(137722), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // The next stage is easicp.cmsolu, which receives the same out message.
            return easicp.cmsolu(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicp
    {
        /// <summary>
        /// Fourth message stage, forwarding to easicq.shhjpi.
        /// </summary>
        internal static bool cmsolu(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(928);
            if (seed < (ulong)easilm.ncmkjp(929))
            {
                if (seed % (ulong)easilm.ncmkjp(930) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(931);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(932)).ToString(easill.ncmkjm(137633)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(137631)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(137544), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return easicq.shhjpi(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicq
    {
        /// <summary>
        /// Fifth message stage. Its XOR branch runs when seed modulo easilm.ncmkjp(369) is under
        /// easilm.ncmkjp(4).
        /// </summary>
        internal static bool shhjpi(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(933);
            if (seed < (ulong)easilm.ncmkjp(934))
            {
                if (seed % (ulong)easilm.ncmkjp(369) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(935);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(313)).ToString(easill.ncmkjm(137494)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(137386)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(137395), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // The chain continues with easicr.towfpr.
            return easicr.towfpr(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easicr
    {
        /// <summary>
        /// Sixth message stage. Its modulus and bound keys pair with easicp's, since both use
        /// easilm.ncmkjp(46) as the inner threshold.
        /// </summary>
        internal static bool towfpr(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(936);
            if (seed < (ulong)easilm.ncmkjp(937))
            {
                if (seed % (ulong)easilm.ncmkjp(938) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(939);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(940)).ToString(easill.ncmkjm(137297)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(137241)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(139209), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // The seed goes next to easics.ncuohu.
            return easics.ncuohu(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easics
    {
        /// <summary>
        /// Seventh message stage. Its early return formats the message with easill.ncmkjm(139110).
        /// </summary>
        internal static bool ncuohu(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(941);
            if (seed < (ulong)easilm.ncmkjp(942))
            {
                if (seed % (ulong)easilm.ncmkjp(943) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(944);
                }
                int hash = (seed % (ulong)easilm.ncmkjp(945)).ToString(easill.ncmkjm(139219)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(139182)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(139110), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // Handing on to easict.mbrrht.
            return easict.mbrrht(seed, licenseKey, product, out message);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal static class easict
    {
        /// <summary>
        /// Last message stage shown. A seed that passes it goes to easicu.pomiwk, which must assign
        /// the out message on that path.
        /// </summary>
        internal static bool mbrrht(ulong seed, string licenseKey, eashxs product, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(946);
            if (seed < (ulong)easilm.ncmkjp(947))
            {
                if (seed % (ulong)easilm.ncmkjp(719) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(948);
                }
                // The remainder by easilm.ncmkjp(949) is formatted and hashed in the same way as
                // in easicm.jtgomm.
                int hash = (seed % (ulong)easilm.ncmkjp(949)).ToString(easill.ncmkjm(139083)).GetHashCode();
                if ((hash.ToString() + easill.ncmkjm(139085)).ToCharArray().ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(139097), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // The result and the message of easicu.pomiwk become this chain's result unless an
            // earlier stage returned.
            return easicu.pomiwk(seed, licenseKey, product, out message);
        }
    }
}
