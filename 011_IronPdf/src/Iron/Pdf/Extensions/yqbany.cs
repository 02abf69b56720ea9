/*
 * Two chains of static steps decide whether a license key passes for a product. pxwlmn starts from
 * a fixed seed and sends it through ValidationStage01 to ValidationStage16 in order. Each stage
 * reduces the seed with a modulo and sometimes XORs it. It then either returns early with a
 * message or passes the reduced seed on, and the last stage calls yqbaop.ywgrxi. yqbanq.wlnkwn
 * runs a second chain through KeyCheckStage2 to KeyCheckStage7 the same way, ending in
 * KeyCheckFinalStage, which adds the clock and a static flag before calling yqbasj.ttmqvf. The
 * seed is passed by value, so stage order fixes the value each stage sees.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class yqbanq
    {
        /// <summary>
        /// First step of the second chain. It returns the value of wbuopu(1) != 0 on the early
        /// branch and never reaches the later stages; otherwise the result comes from the rest of
        /// the chain.
        /// </summary>
        internal static bool wlnkwn(ulong seed, string licenseKey, yqbajf product)
        {
            // Reduces the seed below the modulus, and every later step works on this remainder.
            // For instance, with a modulus of 100 a seed of 1234 becomes 34. A zero modulus makes
            // ulong % throw DivideByZeroException.
            seed %= (ulong)yqbauv.wbuopu(882);
            // The comparison runs in decimal, which holds any ulong exactly, so a large seed is
            // not rounded before the test.
            if ((decimal)seed < yqbauv.wbuopu(26))
            {
                // Only seeds whose second remainder falls under this bound are XOR-ed. The XOR can
                // raise the seed above the first modulus, and that raised value is what flows
                // onward.
                if (seed % (ulong)yqbauv.wbuopu(169) < (ulong)yqbauv.wbuopu(182))
                    seed ^= (ulong)yqbauv.wbuopu(883);
                // The remainder is formatted with a format string from yqbauu.wbuopr, so the
                // text's length depends on that format as well as on the number of digits.
                string remainder = (seed % (ulong)yqbauv.wbuopu(884)).ToString(yqbauu.wbuopr(172977));
                // ToArray().Count() counts the characters of the joined string, so this is a
                // length test. The early exit happens only when remainder text plus suffix is
                // shorter than the bound.
                if ((remainder + yqbauu.wbuopr(172981)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Otherwise the reduced, possibly XOR-ed seed goes to the next stage, with key and
            // product unchanged.
            return KeyCheckStage2.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Repeats wlnkwn's step with its own modulus, bounds, XOR mask and format strings, then
    /// forwards to KeyCheckStage3.
    /// </summary>
    internal static class KeyCheckStage2
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            // The incoming seed is already a remainder from wlnkwn, possibly XOR-ed, and it is
            // reduced again here.
            seed %= (ulong)yqbauv.wbuopu(885);
            if ((decimal)seed < yqbauv.wbuopu(173))
            {
                // The XOR happens only when the seed modulo wbuopu(28) is below wbuopu(212).
                if (seed % (ulong)yqbauv.wbuopu(28) < (ulong)yqbauv.wbuopu(212))
                    seed ^= (ulong)yqbauv.wbuopu(886);
                string remainder = (seed % (ulong)yqbauv.wbuopu(887)).ToString(yqbauu.wbuopr(172640));
                // Same length test as in wlnkwn. A shorter string ends the chain here.
                if ((remainder + yqbauu.wbuopr(172644)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            return KeyCheckStage3.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third link. Its pattern matches KeyCheckStage2 but the arguments differ.
    /// </summary>
    internal static class KeyCheckStage3
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)yqbauv.wbuopu(888);
            // Uses the same threshold argument, wbuopu(173), as KeyCheckStage2, but applies it to
            // a seed reduced by a different modulus.
            if ((decimal)seed < yqbauv.wbuopu(173))
            {
                if (seed % (ulong)yqbauv.wbuopu(413) < (ulong)yqbauv.wbuopu(205))
                    seed ^= (ulong)yqbauv.wbuopu(889);
                string remainder = (seed % (ulong)yqbauv.wbuopu(890)).ToString(yqbauu.wbuopr(172663));
                if ((remainder + yqbauu.wbuopr(172625)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Forwards to KeyCheckStage4.
            return KeyCheckStage4.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth link, with the same shape as the links before it.
    /// </summary>
    internal static class KeyCheckStage4
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)yqbauv.wbuopu(891);
            // Seeds not below this threshold skip the XOR and length test and pass straight on.
            if ((decimal)seed < yqbauv.wbuopu(35))
            {
                if (seed % (ulong)yqbauv.wbuopu(202) < (ulong)yqbauv.wbuopu(130))
                    seed ^= (ulong)yqbauv.wbuopu(892);
                string remainder = (seed % (ulong)yqbauv.wbuopu(893)).ToString(yqbauu.wbuopr(172582));
                if ((remainder + yqbauu.wbuopr(172544)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Forwards to KeyCheckStage5.
            return KeyCheckStage5.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth link of the chain.
    /// </summary>
    internal static class KeyCheckStage5
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)yqbauv.wbuopu(894);
            // Same decimal comparison as the earlier links, with its own threshold.
            if ((decimal)seed < yqbauv.wbuopu(151))
            {
                if (seed % (ulong)yqbauv.wbuopu(386) < (ulong)yqbauv.wbuopu(176))
                    seed ^= (ulong)yqbauv.wbuopu(895);
                string remainder = (seed % (ulong)yqbauv.wbuopu(896)).ToString(yqbauu.wbuopr(172563));
                if ((remainder + yqbauu.wbuopr(172567)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Forwards to KeyCheckStage6.
            return KeyCheckStage6.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth link of the chain.
    /// </summary>
    internal static class KeyCheckStage6
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)yqbauv.wbuopu(897);
            if ((decimal)seed < yqbauv.wbuopu(109))
            {
                if (seed % (ulong)yqbauv.wbuopu(154) < (ulong)yqbauv.wbuopu(224))
                    seed ^= (ulong)yqbauv.wbuopu(898);
                // The remainder's text feeds only the length test below. It is not kept or
                // returned.
                string remainder = (seed % (ulong)yqbauv.wbuopu(899)).ToString(yqbauu.wbuopr(172738));
                if ((remainder + yqbauu.wbuopr(172742)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Forwards to KeyCheckStage7.
            return KeyCheckStage7.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventh and last modulo link. Past it, the seed reaches KeyCheckFinalStage.
    /// </summary>
    internal static class KeyCheckStage7
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)yqbauv.wbuopu(900);
            if ((decimal)seed < yqbauv.wbuopu(17))
            {
                if (seed % (ulong)yqbauv.wbuopu(222) < (ulong)yqbauv.wbuopu(183))
                    seed ^= (ulong)yqbauv.wbuopu(901);
                string remainder = (seed % (ulong)yqbauv.wbuopu(902)).ToString(yqbauu.wbuopr(172704));
                if ((remainder + yqbauu.wbuopr(172723)).ToArray().Count() < yqbauv.wbuopu(4))
                    return yqbauv.wbuopu(1) != 0;
            }
            // Only seeds that miss every early exit in the second chain reach KeyCheckFinalStage.
            return KeyCheckFinalStage.Check(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// End of the second chain. It mixes in the clock and a process-wide flag before the key is
    /// checked by yqbasj.ttmqvf.
    /// </summary>
    internal static class KeyCheckFinalStage
    {
        /// <summary>
        /// Static, so all calls in the process share it. Once it is true, nothing in this code sets
        /// it back, and every later Check takes the flagged branch.
        /// </summary>
        internal static bool isFlagged;

        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the result depends on when the call
            // happens. For example, a seed of 500 at millisecond 250 becomes 750.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed's decimal text with text formatted from the key and the seed's hash
            // code. The ulong hash code depends only on the seed's value.
            string combined = seed.ToString() + string.Format(yqbauu.wbuopr(172678), licenseKey, seed.GetHashCode());
            // The comparison runs only while the flag is false. It sets the flag when combined
            // equals the seed formatted with a second format string.
            if (!isFlagged)
                isFlagged = combined == seed.ToString(yqbauu.wbuopr(172394));
            if (isFlagged)
            {
                string hashText = string.Format(yqbauu.wbuopr(172404), seed.GetHashCode());
                hashText.Substring(yqbauv.wbuopu(1), hashText.Length - yqbauv.wbuopu(0));
                // On the flagged branch, the key is never passed to yqbasj.ttmqvf. The result is
                // the value of wbuopu(0) != 0.
                return yqbauv.wbuopu(0) != 0;
            }
            // On the unflagged path, the result is whatever yqbasj.ttmqvf returns for the key and
            // product. The seed is not passed on.
            return yqbasj.ttmqvf(licenseKey, product);
        }
    }

    internal static class yqbany
    {
        /// <summary>
        /// Entry point of the first chain. It returns the chain's result and its message, or throws
        /// LicensingException tied to key.
        /// </summary>
        public static bool pxwlmn(string licenseKey, yqbajf key, out string message)
        {
            // Set first so the out parameter has a value and the catch has a defined prefix. The
            // stages receive it as an out alias, so their writes land here.
            message = "";
            try
            {
                // The starting seed is fixed, so only per-run string hash codes can change the
                // path through the stages.
                ulong seed = (ulong)yqbauv.wbuopu(903);
                // The result and message come from the first stage that exits early, or else from
                // yqbaop.ywgrxi.
                return ValidationStage01.Run(seed, licenseKey, key, out message);
            }
            catch (Exception e)
            {
                // Any exception from the chain is rethrown as LicensingException. Its text is the
                // message so far, a separator and the exception's message, trimmed. It starts with
                // "" unless a stage set message before the throw.
                throw new LicensingException(key, (message + yqbauu.wbuopr(172361) + e.Message).Trim());
            }
        }
    }

    /// <summary>
    /// First stage of the main chain. Unlike the second chain, it compares as ulong, tests the
    /// length of a hash code's text, and writes message on its early exit.
    /// </summary>
    internal static class ValidationStage01
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            // Reduces the fixed starting seed. Each later stage receives this remainder, or its
            // XOR, rather than the original.
            seed %= (ulong)yqbauv.wbuopu(904);
            // Both sides are cast to ulong, so the comparison is unsigned.
            if (seed < (ulong)yqbauv.wbuopu(905))
            {
                // The XOR happens only when the seed's remainder modulo wbuopu(809) is below
                // wbuopu(10).
                if (seed % (ulong)yqbauv.wbuopu(809) < (ulong)yqbauv.wbuopu(10))
                    seed ^= (ulong)yqbauv.wbuopu(906);
                // String hash codes are randomized per process on runtimes such as .NET Core, so
                // this value can differ between runs for the same seed.
                int hash = (seed % (ulong)yqbauv.wbuopu(382)).ToString(yqbauu.wbuopr(172366)).GetHashCode();
                // An int's text is 1 to 11 characters long, with "-2147483648" the longest. The
                // early exit depends on that length plus the suffix length.
                if ((hash.ToString() + yqbauu.wbuopr(172328)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    // The message is formatted from the seed after any XOR, not from the hash.
                    message = string.Format(yqbauu.wbuopr(172321), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    // An early exit stops the chain, and message holds the text set just above.
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Passes message as out, so the next stage or yqbaop.ywgrxi must assign it.
            return ValidationStage02.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Second stage, with the same steps as ValidationStage01 but its own moduli, mask and format
    /// strings.
    /// </summary>
    internal static class ValidationStage02
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(907);
            if (seed < (ulong)yqbauv.wbuopu(908))
            {
                // This second remainder uses wbuopu(280), and the XOR needs a result below
                // wbuopu(2).
                if (seed % (ulong)yqbauv.wbuopu(280) < (ulong)yqbauv.wbuopu(2))
                    seed ^= (ulong)yqbauv.wbuopu(909);
                int hash = (seed % (ulong)yqbauv.wbuopu(823)).ToString(yqbauu.wbuopr(172314)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172318)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172541), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage03.
            return ValidationStage03.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Third stage of the main chain.
    /// </summary>
    internal static class ValidationStage03
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            // The modulus argument here, wbuopu(103), is not shared with any other stage in this
            // chain.
            seed %= (ulong)yqbauv.wbuopu(103);
            if (seed < (ulong)yqbauv.wbuopu(910))
            {
                if (seed % (ulong)yqbauv.wbuopu(129) < (ulong)yqbauv.wbuopu(10))
                    seed ^= (ulong)yqbauv.wbuopu(911);
                int hash = (seed % (ulong)yqbauv.wbuopu(912)).ToString(yqbauu.wbuopr(172493)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172481)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172505), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage04.
            return ValidationStage04.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Fourth stage of the main chain.
    /// </summary>
    internal static class ValidationStage04
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(913);
            if (seed < (ulong)yqbauv.wbuopu(914))
            {
                if (seed % (ulong)yqbauv.wbuopu(915) < (ulong)yqbauv.wbuopu(8))
                    seed ^= (ulong)yqbauv.wbuopu(916);
                // The hash is taken of the formatted remainder, so two remainders that format to
                // the same text give the same hash within one process.
                int hash = (seed % (ulong)yqbauv.wbuopu(917)).ToString(yqbauu.wbuopr(172450)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172469)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172428), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage05.
            return ValidationStage05.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Fifth stage of the main chain.
    /// </summary>
    internal static class ValidationStage05
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(918);
            if (seed < (ulong)yqbauv.wbuopu(919))
            {
                if (seed % (ulong)yqbauv.wbuopu(390) < (ulong)yqbauv.wbuopu(5))
                    seed ^= (ulong)yqbauv.wbuopu(920);
                int hash = (seed % (ulong)yqbauv.wbuopu(333)).ToString(yqbauu.wbuopr(172447)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172154)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    // Written through the out alias, so pxwlmn's catch would see this text if
                    // something later threw.
                    message = string.Format(yqbauu.wbuopr(172147), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage06.
            return ValidationStage06.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Sixth stage of the main chain.
    /// </summary>
    internal static class ValidationStage06
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(921);
            // Seeds at or above this bound skip hashing and pass on unchanged apart from the
            // modulo.
            if (seed < (ulong)yqbauv.wbuopu(922))
            {
                if (seed % (ulong)yqbauv.wbuopu(923) < (ulong)yqbauv.wbuopu(8))
                    seed ^= (ulong)yqbauv.wbuopu(924);
                int hash = (seed % (ulong)yqbauv.wbuopu(925)).ToString(yqbauu.wbuopr(172076)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172064)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172071), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage07.
            return ValidationStage07.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Seventh stage of the main chain.
    /// </summary>
    internal static class ValidationStage07
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(926);
            if (seed < (ulong)yqbauv.wbuopu(927))
            {
                if (seed % (ulong)yqbauv.wbuopu(928) < (ulong)yqbauv.wbuopu(5))
                    seed ^= (ulong)yqbauv.wbuopu(929);
                int hash = (seed % (ulong)yqbauv.wbuopu(930)).ToString(yqbauu.wbuopr(172050)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172268)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172258), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage08.
            return ValidationStage08.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Eighth stage of the main chain.
    /// </summary>
    internal static class ValidationStage08
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(931);
            if (seed < (ulong)yqbauv.wbuopu(932))
            {
                if (seed % (ulong)yqbauv.wbuopu(701) < (ulong)yqbauv.wbuopu(7))
                    seed ^= (ulong)yqbauv.wbuopu(933);
                int hash = (seed % (ulong)yqbauv.wbuopu(934)).ToString(yqbauu.wbuopr(172229)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172254)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(172216), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage09.
            return ValidationStage09.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Ninth stage of the main chain.
    /// </summary>
    internal static class ValidationStage09
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(935);
            if (seed < (ulong)yqbauv.wbuopu(936))
            {
                if (seed % (ulong)yqbauv.wbuopu(937) < (ulong)yqbauv.wbuopu(5))
                    seed ^= (ulong)yqbauv.wbuopu(938);
                int hash = (seed % (ulong)yqbauv.wbuopu(351)).ToString(yqbauu.wbuopr(172177)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(172181)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    // The format argument wbuopr(173932) is not used by any other stage.
                    message = string.Format(yqbauu.wbuopr(173932), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage10.
            return ValidationStage10.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Tenth stage of the main chain.
    /// </summary>
    internal static class ValidationStage10
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(939);
            if (seed < (ulong)yqbauv.wbuopu(940))
            {
                if (seed % (ulong)yqbauv.wbuopu(941) < (ulong)yqbauv.wbuopu(2))
                    seed ^= (ulong)yqbauv.wbuopu(942);
                int hash = (seed % (ulong)yqbauv.wbuopu(943)).ToString(yqbauu.wbuopr(173940)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173895)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(173918), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage11.
            return ValidationStage11.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Eleventh stage of the main chain.
    /// </summary>
    internal static class ValidationStage11
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(944);
            if (seed < (ulong)yqbauv.wbuopu(945))
            {
                // The XOR bound here, wbuopu(104), is wider than the small bounds most other
                // stages use. Its effect depends on the modulus wbuopu(332).
                if (seed % (ulong)yqbauv.wbuopu(332) < (ulong)yqbauv.wbuopu(104))
                    seed ^= (ulong)yqbauv.wbuopu(946);
                int hash = (seed % (ulong)yqbauv.wbuopu(947)).ToString(yqbauu.wbuopr(173856)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173834)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(173825), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage12.
            return ValidationStage12.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Twelfth stage of the main chain.
    /// </summary>
    internal static class ValidationStage12
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(948);
            if (seed < (ulong)yqbauv.wbuopu(949))
            {
                if (seed % (ulong)yqbauv.wbuopu(340) < (ulong)yqbauv.wbuopu(33))
                    seed ^= (ulong)yqbauv.wbuopu(950);
                int hash = (seed % (ulong)yqbauv.wbuopu(951)).ToString(yqbauu.wbuopr(173842)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173846)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(174067), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage13.
            return ValidationStage13.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Thirteenth stage of the main chain.
    /// </summary>
    internal static class ValidationStage13
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(952);
            if (seed < (ulong)yqbauv.wbuopu(953))
            {
                if (seed % (ulong)yqbauv.wbuopu(954) < (ulong)yqbauv.wbuopu(10))
                    seed ^= (ulong)yqbauv.wbuopu(295);
                int hash = (seed % (ulong)yqbauv.wbuopu(319)).ToString(yqbauu.wbuopr(174020)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(174040)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(174047), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage14.
            return ValidationStage14.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Fourteenth stage of the main chain.
    /// </summary>
    internal static class ValidationStage14
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(955);
            if (seed < (ulong)yqbauv.wbuopu(956))
            {
                if (seed % (ulong)yqbauv.wbuopu(957) < (ulong)yqbauv.wbuopu(4))
                    seed ^= (ulong)yqbauv.wbuopu(958);
                int hash = (seed % (ulong)yqbauv.wbuopu(959)).ToString(yqbauu.wbuopr(173961)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173955)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(173978), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage15.
            return ValidationStage15.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Fifteenth stage of the main chain.
    /// </summary>
    internal static class ValidationStage15
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(960);
            if (seed < (ulong)yqbauv.wbuopu(240))
            {
                if (seed % (ulong)yqbauv.wbuopu(961) < (ulong)yqbauv.wbuopu(2))
                    seed ^= (ulong)yqbauv.wbuopu(950);
                int hash = (seed % (ulong)yqbauv.wbuopu(962)).ToString(yqbauu.wbuopr(173692)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173638)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(173648), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // Forwards to ValidationStage16.
            return ValidationStage16.Run(seed, licenseKey, product, out message);
        }
    }

    /// <summary>
    /// Last stage of the main chain. A seed that gets past it goes to yqbaop.ywgrxi.
    /// </summary>
    internal static class ValidationStage16
    {
        internal static bool Run(ulong seed, string licenseKey, yqbajf product, out string message)
        {
            seed %= (ulong)yqbauv.wbuopu(963);
            if (seed < (ulong)yqbauv.wbuopu(964))
            {
                if (seed % (ulong)yqbauv.wbuopu(965) < (ulong)yqbauv.wbuopu(2))
                    seed ^= (ulong)yqbauv.wbuopu(218);
                // This remainder uses wbuopu(120) rather than a modulus unique to this stage.
                int hash = (seed % (ulong)yqbauv.wbuopu(120)).ToString(yqbauu.wbuopr(173601)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(173579)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    message = string.Format(yqbauu.wbuopr(173571), seed);
                    message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // When no stage exits early, yqbaop.ywgrxi decides both the result and message, and it
            // receives the fully reduced seed.
            return yqbaop.ywgrxi(seed, licenseKey, product, out message);
        }
    }
}
