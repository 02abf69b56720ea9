/*
 * Runs a license key and product through a four-step chain. Validate seeds it from
 * ampnck.eoxosa(904), and the fourth step delegates to ampmto.etxmex. Each step reduces and may
 * XOR the seed, and may return early after writing a message formatted from the seed. Any
 * exception along the chain surfaces as a LicensingException carrying the product and the combined
 * message text.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseMessageCheck
    {
        public static bool Validate(string licenseKey, ampmoq product, out string message)
        {
            // Cleared first, so message holds a definite value even if a step throws before
            // assigning it.
            message = "";
            try
            {
                ulong seed = (ulong)ampnck.eoxosa(904);
                return LicenseMessageStep01.Check(seed, licenseKey, product, out message);
            }
            catch (System.Exception exp)
            {
                // Because message travels down the chain by out reference, it holds whatever a
                // step last wrote, or "" if none did. The exception text follows the
                // ampncj.eoxorx(134313) separator, and Trim drops surrounding whitespace.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + ampncj.eoxorx(134313) + exp.Message).Trim());
            }
        }
    }
    internal static class LicenseMessageStep01
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product, out string message)
        {
            seed %= (ulong)ampnck.eoxosa(905);
            // Unlike the LicenseCheck chain, these bound tests compare as ulong rather than
            // decimal.
            if (seed < (ulong)ampnck.eoxosa(906))
            {
                if (seed % (ulong)ampnck.eoxosa(812) < (ulong)ampnck.eoxosa(47))
                {
                    seed ^= (ulong)ampnck.eoxosa(907);
                }
                // count holds the hash code of the formatted remainder. Its decimal text runs from
                // 1 character ("0") to 11 ("-2147483648").
                int count = (seed % (ulong)ampnck.eoxosa(352)).ToString(ampncj.eoxorx(134314)).GetHashCode();
                // The early exit depends on the hash text's length plus the suffix. String hash
                // codes are not guaranteed stable between processes, so the path taken here can
                // vary from run to run.
                if (string.Concat(count.ToString(), ampncj.eoxorx(134316)).ToArray().Count() < ampnck.eoxosa(5))
                {
                    // The message embeds the seed as it stands after the optional XOR. Returning
                    // here skips the later steps and ampmto.etxmex.
                    message = string.Format(ampncj.eoxorx(134309), seed);
                    message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0));
                    return ampnck.eoxosa(1) != 0;
                }
            }
            return LicenseMessageStep02.Check(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseMessageStep02
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product, out string message)
        {
            seed %= (ulong)ampnck.eoxosa(908);
            if (seed < (ulong)ampnck.eoxosa(909))
            {
                if (seed % (ulong)ampnck.eoxosa(251) < (ulong)ampnck.eoxosa(2))
                {
                    seed ^= (ulong)ampnck.eoxosa(910);
                }
                // Same hash-length test as step 1, with its own divisor and format.
                int count = (seed % (ulong)ampnck.eoxosa(824)).ToString(ampncj.eoxorx(134324)).GetHashCode();
                if (string.Concat(count.ToString(), ampncj.eoxorx(134326)).ToArray().Count() < ampnck.eoxosa(5))
                {
                    message = string.Format(ampncj.eoxorx(134351), seed);
                    message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0));
                    return ampnck.eoxosa(1) != 0;
                }
            }
            // Forwards the current seed, and message by reference, to step 3.
            return LicenseMessageStep03.Check(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseMessageStep03
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product, out string message)
        {
            // This step reduces by ampnck.eoxosa(102), an argument outside the 900s range used by
            // its neighbours.
            seed %= (ulong)ampnck.eoxosa(102);
            if (seed < (ulong)ampnck.eoxosa(911))
            {
                if (seed % (ulong)ampnck.eoxosa(23) < (ulong)ampnck.eoxosa(47))
                {
                    seed ^= (ulong)ampnck.eoxosa(912);
                }
                int count = (seed % (ulong)ampnck.eoxosa(913)).ToString(ampncj.eoxorx(134367)).GetHashCode();
                if (string.Concat(count.ToString(), ampncj.eoxorx(134353)).ToArray().Count() < ampnck.eoxosa(5))
                {
                    message = string.Format(ampncj.eoxorx(134377), seed);
                    message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0));
                    return ampnck.eoxosa(1) != 0;
                }
            }
            return LicenseMessageStep04.Check(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseMessageStep04
    {
        internal static bool Check(ulong seed, string licenseKey, ampmoq product, out string message)
        {
            seed %= (ulong)ampnck.eoxosa(914);
            if (seed < (ulong)ampnck.eoxosa(915))
            {
                if (seed % (ulong)ampnck.eoxosa(916) < (ulong)ampnck.eoxosa(38))
                {
                    seed ^= (ulong)ampnck.eoxosa(917);
                }
                // Same hash-length test as the earlier steps, using divisor ampnck.eoxosa(918).
                int count = (seed % (ulong)ampnck.eoxosa(918)).ToString(ampncj.eoxorx(134392)).GetHashCode();
                if (string.Concat(count.ToString(), ampncj.eoxorx(134394)).ToArray().Count() < ampnck.eoxosa(5))
                {
                    message = string.Format(ampncj.eoxorx(134387), seed);
                    message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0));
                    return ampnck.eoxosa(1) != 0;
                }
            }
            // ampmto.etxmex receives the seed, key, product and out message. Its result and
            // message become Validate's unless it throws.
            return ampmto.etxmex(seed, licenseKey, product, out message);
        }
    }
}
