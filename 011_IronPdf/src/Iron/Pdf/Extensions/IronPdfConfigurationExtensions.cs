/*
 * A chain of static guard stages tests a license key for a LicensingProduct. Each KeyGuard and
 * MessageGuard stage reduces a ulong seed, may XOR it, and turns part of it into a string. If that
 * string is short enough the stage returns at once. Otherwise the stage passes the updated seed,
 * the key and the product to the next stage. The KeyGuard chain ends in KeyGuard8, which keeps a
 * static flag and otherwise hands off to LicenseKeyVerifier.Verify. LicenseKeyValidator.Validate
 * starts the MessageGuard chain, which also fills an out message, and turns any exception into a
 * LicensingException. All constants and format strings come from IntTable and StringTable by
 * index.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGuard1
    {
        /// <summary>
        /// Runs one stage of the KeyGuard chain: a modulus, an optional XOR, a formatted remainder
        /// and a length test. The stage can return early; otherwise it forwards to KeyGuard2. The
        /// licenseKey and product are not read here, only passed on.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            // Reduces the seed with the table modulus. With a modulus of 7 and a seed of 20, the
            // seed becomes 6. A modulus of zero would throw DivideByZeroException.
            seed %= (ulong)IntTable.Get(891);
            // The comparison is done in decimal, so the ulong seed and the table value meet in one
            // numeric type without an unsigned/signed conversion on the seed.
            if((decimal)seed < new decimal(IntTable.Get(31)))
            {
                // Flips bits of the seed only when its remainder by one table value is below
                // another table value. The XOR result, not the reduced seed, then flows into the
                // digit string and into the next stage.
                if(seed % (ulong)IntTable.Get(177)<(ulong)IntTable.Get(187))seed^=(ulong)IntTable.Get(892);
                // Formats only the remainder of the seed by yet another table value, using a table
                // format string, so the digit count depends on that remainder and the format.
                string digits = (seed%(ulong)IntTable.Get(893)).ToString(StringTable.Get(160957));
                // ToArray().Count() counts the characters of the digits plus a table suffix, the
                // same as Length. When that total is under the table threshold, the stage returns
                // the result of comparing IntTable.Get(1) with zero and skips every later stage.
                if((digits+StringTable.Get(160945)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            // The seed passed on is the reduced and possibly XORed local value, so each later
            // stage starts from what this stage left behind.
            return KeyGuard2.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard2
    {
        /// <summary>
        /// Same steps as KeyGuard1.Check but with its own table indices for modulus, bound, XOR
        /// mask, format and suffix. The early-return threshold and result use the same indices 5
        /// and 1. The next stage is KeyGuard3.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(894);
            if((decimal)seed < new decimal(IntTable.Get(180)))
            {
                // The XOR is applied to a value already below this stage's modulus. The mask can
                // still make it larger than that modulus before it is formatted and forwarded.
                if(seed % (ulong)IntTable.Get(35)<(ulong)IntTable.Get(217))seed^=(ulong)IntTable.Get(895);
                string digits = (seed%(ulong)IntTable.Get(896)).ToString(StringTable.Get(161102));
                if((digits+StringTable.Get(161090)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard3.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard3
    {
        /// <summary>
        /// Third KeyGuard stage. It uses the same bound index, 180, as KeyGuard2 but a different
        /// modulus, mask and format, and it forwards to KeyGuard4.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(897);
            if((decimal)seed < new decimal(IntTable.Get(180)))
            {
                if(seed % (ulong)IntTable.Get(414)<(ulong)IntTable.Get(210))seed^=(ulong)IntTable.Get(898);
                string digits = (seed%(ulong)IntTable.Get(899)).ToString(StringTable.Get(161055));
                if((digits+StringTable.Get(161043)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard4.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard4
    {
        /// <summary>
        /// Fourth KeyGuard stage with its own constants. It forwards to KeyGuard5 when the length
        /// test does not end the chain.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(900);
            if((decimal)seed < new decimal(IntTable.Get(52)))
            {
                if(seed % (ulong)IntTable.Get(207)<(ulong)IntTable.Get(154))seed^=(ulong)IntTable.Get(901);
                string digits = (seed%(ulong)IntTable.Get(902)).ToString(StringTable.Get(161024));
                if((digits+StringTable.Get(161070)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard5.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard5
    {
        /// <summary>
        /// Fifth KeyGuard stage with its own constants. It forwards to KeyGuard6 when the length
        /// test does not end the chain.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(903);
            if((decimal)seed < new decimal(IntTable.Get(128)))
            {
                if(seed % (ulong)IntTable.Get(387)<(ulong)IntTable.Get(181))seed^=(ulong)IntTable.Get(904);
                string digits = (seed%(ulong)IntTable.Get(905)).ToString(StringTable.Get(161235));
                if((digits+StringTable.Get(161239)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard6.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard6
    {
        /// <summary>
        /// Sixth KeyGuard stage with its own constants. It forwards to KeyGuard7 when the length
        /// test does not end the chain.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(906);
            if((decimal)seed < new decimal(IntTable.Get(142)))
            {
                if(seed % (ulong)IntTable.Get(138)<(ulong)IntTable.Get(229))seed^=(ulong)IntTable.Get(907);
                string digits = (seed%(ulong)IntTable.Get(908)).ToString(StringTable.Get(161260));
                if((digits+StringTable.Get(161248)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard7.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard7
    {
        /// <summary>
        /// Last modulus-based KeyGuard stage. It forwards to KeyGuard8, which works on the time and
        /// the key instead of a modulus.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)IntTable.Get(909);
            if((decimal)seed < new decimal(IntTable.Get(17)))
            {
                if(seed % (ulong)IntTable.Get(227)<(ulong)IntTable.Get(188))seed^=(ulong)IntTable.Get(910);
                string digits = (seed%(ulong)IntTable.Get(911)).ToString(StringTable.Get(161173));
                if((digits+StringTable.Get(161203)).ToArray().Count()<IntTable.Get(5))return IntTable.Get(1)!=0;
            }
            return KeyGuard8.Check(seed,licenseKey,product);
        }
    }

    internal static class KeyGuard8
    {
        /// <summary>
        /// Static and process-wide. Once set to true, no code here sets it back, so every later
        /// KeyGuard8.Check call in the process takes the short-circuit branch.
        /// </summary>
        internal static bool isShortCircuited;
        /// <summary>
        /// Mixes the current clock millisecond into the seed, builds a composed string from the
        /// seed and the key, and either returns the table constant result or defers to
        /// LicenseKeyVerifier.Verify.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so two calls with the same seed can produce
            // different values here. A seed of 1000 at millisecond 250 becomes 1250.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // The composed text is the seed's decimal digits followed by a table format filled
            // with the license key and the seed's hash code.
            string composed = seed.ToString()+String.Format(StringTable.Get(161184),licenseKey,seed.GetHashCode());
            // The flag is only ever raised, never lowered. It becomes true when the composed text
            // equals the seed formatted with a table format string.
            if(!isShortCircuited)isShortCircuited=(composed==seed.ToString(StringTable.Get(161364)));
            if(isShortCircuited)
            {
                string formatted = String.Format(StringTable.Get(161394),seed.GetHashCode());
                formatted.Substring(IntTable.Get(1), formatted.Length-IntTable.Get(0));
                // When short-circuited, the result is the comparison of IntTable.Get(0) with zero,
                // and LicenseKeyVerifier is not called.
                return IntTable.Get(0)!=0;
            }
            // The normal path defers the real decision for this key and product to
            // LicenseKeyVerifier.Verify.
            return LicenseKeyVerifier.Verify(licenseKey,product);
        }
    }

    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Entry point that starts the MessageGuard chain from a fixed table seed and returns its
        /// result along with a message.
        /// </summary>
        public static bool Validate(string licenseKey, LicenseProduct product, out string message)
        {
            // Any exception from the chain is rethrown as a LicensingException for the product.
            // Its text is the current message, a table separator and the inner exception's
            // message, trimmed. Because message is passed as out, it aliases this local. The catch
            // therefore sees whatever a stage wrote before failing, or the empty string set here.
            // For example, with an empty message and an inner message "x", the result is the
            // separator joined to "x" with outer whitespace removed.
            message = "";try{ulong seed = (ulong)IntTable.Get(912);
            return MessageGuard1.Check(seed,licenseKey,product,out message);
            }catch(Exception ex){throw new IronSoftware.Exceptions.LicensingException(product, (message + StringTable.Get(161397) + ex.Message).Trim());}
        }
    }

    internal static class MessageGuard1
    {
        /// <summary>
        /// One MessageGuard stage. It works like a KeyGuard stage, but it tests the length of a
        /// hash's text rather than of formatted digits. On early return it sets the out message;
        /// otherwise it forwards to MessageGuard2, which must assign the message instead.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            // A zero modulus would throw here, and Validate would wrap that exception.
            seed %= (ulong)IntTable.Get(913);
            // Unlike the KeyGuard stages, the bound is compared directly as ulong.
            if(seed < (ulong)IntTable.Get(914))
            {
                if(seed % (ulong)IntTable.Get(818)<(ulong)IntTable.Get(10))seed^=(ulong)IntTable.Get(915);
                // Formats the remainder with a table format and takes the string's GetHashCode. On
                // .NET Core string hashes are randomized per process, so this value and its length
                // can differ between runs.
                int hash = (seed%(ulong)IntTable.Get(383)).ToString(StringTable.Get(161384)).GetHashCode();
                // A negative hash adds a minus sign, so -123 gives "-123", four characters before
                // the table suffix. That can change whether the threshold is met.
                if((hash.ToString()+StringTable.Get(161301)).ToArray().Count()<IntTable.Get(5))
                {
                    // The message embeds the current seed, after any XOR, in a table format
                    // string.
                    message = String.Format(StringTable.Get(161294),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    // The early result is the comparison of IntTable.Get(1) with zero, the same
                    // constant the KeyGuard stages use.
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard2.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard2
    {
        /// <summary>
        /// Second MessageGuard stage with its own table indices. It forwards to MessageGuard3 when
        /// its length test does not return.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(916);
            if(seed < (ulong)IntTable.Get(917))
            {
                if(seed % (ulong)IntTable.Get(285)<(ulong)IntTable.Get(2))seed^=(ulong)IntTable.Get(918);
                int hash = (seed%(ulong)IntTable.Get(832)).ToString(StringTable.Get(161331)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161497)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161488),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard3.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard3
    {
        /// <summary>
        /// Third MessageGuard stage. It forwards to MessageGuard4 and passes the out message
        /// straight through.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            // This stage's modulus comes from a low table index, 127, while most stages here use
            // indices above 900.
            seed %= (ulong)IntTable.Get(127);
            if(seed < (ulong)IntTable.Get(919))
            {
                if(seed % (ulong)IntTable.Get(34)<(ulong)IntTable.Get(10))seed^=(ulong)IntTable.Get(920);
                int hash = (seed%(ulong)IntTable.Get(921)).ToString(StringTable.Get(161513)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161517)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161509),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard4.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard4
    {
        /// <summary>
        /// Fourth MessageGuard stage with its own constants. It forwards to MessageGuard5.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(922);
            if(seed < (ulong)IntTable.Get(923))
            {
                if(seed % (ulong)IntTable.Get(924)<(ulong)IntTable.Get(19))seed^=(ulong)IntTable.Get(925);
                int hash = (seed%(ulong)IntTable.Get(926)).ToString(StringTable.Get(161469)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161457)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161450),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard5.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard5
    {
        /// <summary>
        /// Fifth MessageGuard stage with its own constants. It forwards to MessageGuard6.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(927);
            if(seed < (ulong)IntTable.Get(928))
            {
                if(seed % (ulong)IntTable.Get(391)<(ulong)IntTable.Get(4))seed^=(ulong)IntTable.Get(929);
                int hash = (seed%(ulong)IntTable.Get(336)).ToString(StringTable.Get(161603)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161607)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161656),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard6.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard6
    {
        /// <summary>
        /// Sixth MessageGuard stage. It uses the same XOR threshold index, 19, as MessageGuard4,
        /// and forwards to MessageGuard7.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(930);
            if(seed < (ulong)IntTable.Get(931))
            {
                if(seed % (ulong)IntTable.Get(932)<(ulong)IntTable.Get(19))seed^=(ulong)IntTable.Get(933);
                int hash = (seed%(ulong)IntTable.Get(934)).ToString(StringTable.Get(161559)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161547)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161548),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard7.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard7
    {
        /// <summary>
        /// Seventh MessageGuard stage with its own constants. It forwards to MessageGuard8.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(935);
            if(seed < (ulong)IntTable.Get(936))
            {
                if(seed % (ulong)IntTable.Get(937)<(ulong)IntTable.Get(4))seed^=(ulong)IntTable.Get(938);
                int hash = (seed%(ulong)IntTable.Get(939)).ToString(StringTable.Get(161755)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161759)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161745),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard8.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard8
    {
        /// <summary>
        /// Eighth MessageGuard stage with its own constants. It forwards to MessageGuard9.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(940);
            if(seed < (ulong)IntTable.Get(941))
            {
                if(seed % (ulong)IntTable.Get(710)<(ulong)IntTable.Get(8))seed^=(ulong)IntTable.Get(942);
                int hash = (seed%(ulong)IntTable.Get(943)).ToString(StringTable.Get(161786)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161775)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161760),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard9.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard9
    {
        /// <summary>
        /// Ninth MessageGuard stage with its own constants. It forwards to MessageGuard10.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(944);
            if(seed < (ulong)IntTable.Get(945))
            {
                if(seed % (ulong)IntTable.Get(946)<(ulong)IntTable.Get(4))seed^=(ulong)IntTable.Get(947);
                int hash = (seed%(ulong)IntTable.Get(354)).ToString(StringTable.Get(161685)).GetHashCode();
                if((hash.ToString()+StringTable.Get(161724)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(161717),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard10.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard10
    {
        /// <summary>
        /// Tenth MessageGuard stage. Its format strings come from a lower StringTable range than
        /// the earlier stages, and it forwards to MessageGuard11.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(948);
            if(seed < (ulong)IntTable.Get(949))
            {
                if(seed % (ulong)IntTable.Get(950)<(ulong)IntTable.Get(2))seed^=(ulong)IntTable.Get(951);
                int hash = (seed%(ulong)IntTable.Get(952)).ToString(StringTable.Get(159834)).GetHashCode();
                if((hash.ToString()+StringTable.Get(159808)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(159865),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard11.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard11
    {
        /// <summary>
        /// Eleventh MessageGuard stage with its own constants. It forwards to MessageGuard12.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(953);
            if(seed < (ulong)IntTable.Get(954))
            {
                if(seed % (ulong)IntTable.Get(335)<(ulong)IntTable.Get(144))seed^=(ulong)IntTable.Get(955);
                int hash = (seed%(ulong)IntTable.Get(956)).ToString(StringTable.Get(159855)).GetHashCode();
                if((hash.ToString()+StringTable.Get(159846)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(159775),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard12.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard12
    {
        /// <summary>
        /// Twelfth MessageGuard stage with its own constants. It forwards to MessageGuard13.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(957);
            if(seed < (ulong)IntTable.Get(958))
            {
                if(seed % (ulong)IntTable.Get(343)<(ulong)IntTable.Get(46))seed^=(ulong)IntTable.Get(959);
                int hash = (seed%(ulong)IntTable.Get(960)).ToString(StringTable.Get(159805)).GetHashCode();
                if((hash.ToString()+StringTable.Get(159962)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(159964),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard13.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard13
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(961);
            if(seed < (ulong)IntTable.Get(962))
            {
                // Here both the XOR mask index, 299, and the hash modulus index, 322, are low
                // table entries rather than this stage's own high range.
                if(seed % (ulong)IntTable.Get(963)<(ulong)IntTable.Get(10))seed^=(ulong)IntTable.Get(299);
                int hash = (seed%(ulong)IntTable.Get(322)).ToString(StringTable.Get(159937)).GetHashCode();
                if((hash.ToString()+StringTable.Get(159999)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(159984),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard14.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard14
    {
        /// <summary>
        /// Fourteenth MessageGuard stage. Its XOR threshold is IntTable.Get(5), the same index as
        /// the length threshold. It forwards to MessageGuard15.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(964);
            if(seed < (ulong)IntTable.Get(965))
            {
                if(seed % (ulong)IntTable.Get(966)<(ulong)IntTable.Get(5))seed^=(ulong)IntTable.Get(967);
                int hash = (seed%(ulong)IntTable.Get(968)).ToString(StringTable.Get(159892)).GetHashCode();
                if((hash.ToString()+StringTable.Get(159922)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(159915),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard15.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard15
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(969);
            if(seed < (ulong)IntTable.Get(247))
            {
                // This stage reuses mask index 959, the same XOR value as MessageGuard12.
                if(seed % (ulong)IntTable.Get(970)<(ulong)IntTable.Get(2))seed^=(ulong)IntTable.Get(959);
                int hash = (seed%(ulong)IntTable.Get(971)).ToString(StringTable.Get(160073)).GetHashCode();
                if((hash.ToString()+StringTable.Get(160123)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(160115),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard16.Check(seed,licenseKey,product,out message);
        }
    }

    internal static class MessageGuard16
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseProduct product, out string message)
        {
            seed %= (ulong)IntTable.Get(972);
            if(seed < (ulong)IntTable.Get(973))
            {
                // The last stage shown uses mask index 223 and hash modulus index 149. Without an
                // early return, it hands the seed and the out message to MessageGuard17.
                if(seed % (ulong)IntTable.Get(974)<(ulong)IntTable.Get(2))seed^=(ulong)IntTable.Get(223);
                int hash = (seed%(ulong)IntTable.Get(149)).ToString(StringTable.Get(160096)).GetHashCode();
                if((hash.ToString()+StringTable.Get(160028)).ToArray().Count()<IntTable.Get(5))
                {
                    message = String.Format(StringTable.Get(160022),seed);
                    message.Substring(IntTable.Get(1), message.Length-IntTable.Get(0));
                    return IntTable.Get(1)!=0;
                }
            }
            return MessageGuard17.Check(seed,licenseKey,product,out message);
        }
    }
}
