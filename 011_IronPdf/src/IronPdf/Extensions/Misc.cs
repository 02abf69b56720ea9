/*
 * Runs a ulong seed and a string token through twenty-one static Verify steps that call each other
 * in a fixed chain. Each step reduces the seed, sometimes XOR-alters it, and then hands it to the
 * next step. A step can end the chain early by returning a fixed boolean when a formatted
 * remainder of the seed is short enough. Otherwise control falls through to the following step,
 * and after the last one to esytbh.afjsjp. The token is never inspected, only forwarded, so only
 * the seed decides where the chain stops, and the steps must run in order from GuardStep01.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// First link of the chain. Entering here applies every reduction, while entering at a later
    /// step skips every earlier modulo and XOR.
    /// </summary>
    internal static class GuardStep01
    {
        /// <summary>
        /// Returns either the constant early-exit result or whatever the rest of the chain returns
        /// for the updated seed; token is passed on untouched.
        /// </summary>
        internal static bool Verify(ulong seed, string token)
        {
            // Reduces seed modulo a looked-up value, so everything below works on a number smaller
            // than that modulus; as plain arithmetic, 1234 modulo 100 leaves 34. A zero modulus
            // would throw DivideByZeroException here.
            seed %= (ulong)esyylg.vnctql(3862);
            // Converting both sides to decimal compares the unsigned seed with the int-derived
            // bound exactly, with no sign or range mismatch. Seeds at or above the bound skip the
            // whole block and go straight to the next step.
            if ((decimal)seed < new decimal(esyylg.vnctql(73))) {
                // A second remainder, used only to decide whether the seed gets XOR-altered below.
                ulong remainder = seed % (ulong)esyylg.vnctql(142);
                if (remainder < (ulong)esyylg.vnctql(4)) {
                    // The XOR changes the seed seen by the check below and by every later step, so
                    // removing or reordering it changes which step, if any, ends the chain.
                    seed ^= (ulong)esyylg.vnctql(3863);
                }
                // check is always below its modulus, which bounds how many digits it can format
                // to.
                ulong check = seed % (ulong)esyylg.vnctql(3864);
                // The remainder is formatted with a looked-up format string and a looked-up suffix
                // is appended. Only the length of the result matters, and a short enough string
                // ends the chain here.
                if ((check.ToString(esyylf.vnctqi(449926)) + esyylf.vnctqi(449920)).Length < esyylg.vnctql(5)) {
                    // The early result comes from a lookup alone and depends on neither seed nor
                    // token.
                    return esyylg.vnctql(0) != 0;
                }
            }
            // Falls through with the reduced and possibly XOR-altered seed, not the value the
            // caller passed in.
            return GuardStep02.Verify(seed, token);
        }
    }

    /// <summary>
    /// Second link, reached only when GuardStep01 did not return early. It repeats the same reduce,
    /// maybe-XOR, length-check pattern with its own lookup indices.
    /// </summary>
    internal static class GuardStep02
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3865);
            // Seeds not below this step's bound pass through with only the modulo applied.
            if ((decimal)seed < new decimal(esyylg.vnctql(45))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(81);
                if (remainder < (ulong)esyylg.vnctql(1207)) {
                    seed ^= (ulong)esyylg.vnctql(3866);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3867);
                // The format and suffix strings come from different lookups than in the first
                // step, so a different set of remainders can meet the length bound.
                if ((check.ToString(esyylf.vnctqi(449971)) + esyylf.vnctqi(449981)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep03.Verify(seed, token);
        }
    }

    /// <summary>
    /// Third link. Its modulo works on the seed GuardStep02 produced, so a change to any earlier
    /// step shifts the input here.
    /// </summary>
    internal static class GuardStep03
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3868);
            if ((decimal)seed < new decimal(esyylg.vnctql(141))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3510);
                // Only seeds whose remainder falls below this bound are XORed; others keep their
                // reduced value.
                if (remainder < (ulong)esyylg.vnctql(109)) {
                    seed ^= (ulong)esyylg.vnctql(3869);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3870);
                if ((check.ToString(esyylf.vnctqi(449967)) + esyylf.vnctqi(449961)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep04.Verify(seed, token);
        }
    }

    /// <summary>
    /// Fourth link, same shape. From here on each step differs from the others only in the indices
    /// passed to the two lookup methods and in which method it forwards to.
    /// </summary>
    internal static class GuardStep04
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3871);
            if ((decimal)seed < new decimal(esyylg.vnctql(154))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(99);
                if (remainder < (ulong)esyylg.vnctql(129)) {
                    seed ^= (ulong)esyylg.vnctql(3872);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3873);
                // A length below the bound returns at once, and none of the remaining steps run.
                if ((check.ToString(esyylf.vnctqi(449860)) + esyylf.vnctqi(449862)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep05.Verify(seed, token);
        }
    }

    /// <summary>
    /// Fifth link. Like every step it declares no fields, so the seed argument is the only state
    /// carried from one step to the next.
    /// </summary>
    internal static class GuardStep05
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3874);
            if ((decimal)seed < new decimal(esyylg.vnctql(36))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3034);
                // The threshold and the XOR operand come from separate lookups, so whether the
                // seed changes and how it changes are set independently.
                if (remainder < (ulong)esyylg.vnctql(66)) {
                    seed ^= (ulong)esyylg.vnctql(3875);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3876);
                if ((check.ToString(esyylf.vnctqi(449905)) + esyylf.vnctqi(449907)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep06.Verify(seed, token);
        }
    }

    /// <summary>
    /// Sixth link. Its incoming seed is below the GuardStep05 modulus unless that step's XOR raised
    /// it, and the modulo here reduces it again either way.
    /// </summary>
    internal static class GuardStep06
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3877);
            if ((decimal)seed < new decimal(esyylg.vnctql(84))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(108);
                if (remainder < (ulong)esyylg.vnctql(99)) {
                    seed ^= (ulong)esyylg.vnctql(3878);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3879);
                if ((check.ToString(esyylf.vnctqi(449902)) + esyylf.vnctqi(449896)).Length < esyylg.vnctql(5)) {
                    // Returning here also discards the seed computed so far; nothing outside the
                    // chain sees it.
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep07.Verify(seed, token);
        }
    }

    /// <summary>
    /// Seventh link, entered from GuardStep06 with the seed that step left.
    /// </summary>
    internal static class GuardStep07
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3880);
            if ((decimal)seed < new decimal(esyylg.vnctql(127))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(17);
                if (remainder < (ulong)esyylg.vnctql(111)) {
                    seed ^= (ulong)esyylg.vnctql(3881);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3882);
                // The concatenated string is built only to read its Length and is then dropped.
                if ((check.ToString(esyylf.vnctqi(449818)) + esyylf.vnctqi(449796)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep08.Verify(seed, token);
        }
    }

    /// <summary>
    /// Eighth link; it continues the same reduce-and-test sequence on the seed passed down from
    /// GuardStep07.
    /// </summary>
    internal static class GuardStep08
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3883);
            // Decimal holds every ulong value exactly, so this comparison stays exact even for
            // seeds near ulong.MaxValue.
            if ((decimal)seed < new decimal(esyylg.vnctql(160))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(140);
                if (remainder < (ulong)esyylg.vnctql(3354)) {
                    seed ^= (ulong)esyylg.vnctql(3884);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3885);
                if ((check.ToString(esyylf.vnctqi(449847)) + esyylf.vnctqi(449841)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep09.Verify(seed, token);
        }
    }

    /// <summary>
    /// Ninth link; it passes its possibly altered seed on to GuardStep10.
    /// </summary>
    internal static class GuardStep09
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3886);
            if ((decimal)seed < new decimal(esyylg.vnctql(82))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(106);
                if (remainder < (ulong)esyylg.vnctql(2521)) {
                    seed ^= (ulong)esyylg.vnctql(3887);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3888);
                if ((check.ToString(esyylf.vnctqi(449836)) + esyylf.vnctqi(449838)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep10.Verify(seed, token);
        }
    }

    /// <summary>
    /// Tenth link. Like the others, it reaches its result either through the early return or
    /// through the value the rest of the chain returns.
    /// </summary>
    internal static class GuardStep10
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3889);
            if ((decimal)seed < new decimal(esyylg.vnctql(121))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3512);
                if (remainder < (ulong)esyylg.vnctql(128)) {
                    seed ^= (ulong)esyylg.vnctql(3890);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3891);
                if ((check.ToString(esyylf.vnctqi(447193)) + esyylf.vnctqi(447195)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep11.Verify(seed, token);
        }
    }

    /// <summary>
    /// Eleventh link; token is still the caller's original string at this point.
    /// </summary>
    internal static class GuardStep11
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3892);
            if ((decimal)seed < new decimal(esyylg.vnctql(61))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(1192);
                if (remainder < (ulong)esyylg.vnctql(111)) {
                    seed ^= (ulong)esyylg.vnctql(3893);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3894);
                if ((check.ToString(esyylf.vnctqi(447222)) + esyylf.vnctqi(447216)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep12.Verify(seed, token);
        }
    }

    /// <summary>
    /// Twelfth link, with its own bound, modulus and XOR lookups.
    /// </summary>
    internal static class GuardStep12
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3895);
            if ((decimal)seed < new decimal(esyylg.vnctql(659))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3525);
                if (remainder < (ulong)esyylg.vnctql(76)) {
                    seed ^= (ulong)esyylg.vnctql(1121);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3896);
                // As in every step, the early exit needs the seed to pass both the bound test and
                // this length test.
                if ((check.ToString(esyylf.vnctqi(447203)) + esyylf.vnctqi(447213)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep13.Verify(seed, token);
        }
    }

    /// <summary>
    /// Thirteenth link; it reaches GuardStep14 unless its own length test ends the chain.
    /// </summary>
    internal static class GuardStep13
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3897);
            if ((decimal)seed < new decimal(esyylg.vnctql(144))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(1491);
                if (remainder < (ulong)esyylg.vnctql(71)) {
                    seed ^= (ulong)esyylg.vnctql(3898);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3899);
                if ((check.ToString(esyylf.vnctqi(447128)) + esyylf.vnctqi(447130)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep14.Verify(seed, token);
        }
    }

    /// <summary>
    /// Fourteenth link; it applies its modulo before any comparison, as every step does.
    /// </summary>
    internal static class GuardStep14
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3900);
            if ((decimal)seed < new decimal(esyylg.vnctql(153))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(112);
                if (remainder < (ulong)esyylg.vnctql(785)) {
                    seed ^= (ulong)esyylg.vnctql(3901);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3902);
                if ((check.ToString(esyylf.vnctqi(447157)) + esyylf.vnctqi(447159)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep15.Verify(seed, token);
        }
    }

    /// <summary>
    /// Fifteenth link, entered only after fourteen earlier steps have passed without an early
    /// return.
    /// </summary>
    internal static class GuardStep15
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3903);
            if ((decimal)seed < new decimal(esyylg.vnctql(48))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3032);
                if (remainder < (ulong)esyylg.vnctql(1192)) {
                    seed ^= (ulong)esyylg.vnctql(3904);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3905);
                if ((check.ToString(esyylf.vnctqi(447138)) + esyylf.vnctqi(447148)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep16.Verify(seed, token);
        }
    }

    /// <summary>
    /// Sixteenth link; its XOR, when applied, feeds the remainder tested below and GuardStep17.
    /// </summary>
    internal static class GuardStep16
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3906);
            if ((decimal)seed < new decimal(esyylg.vnctql(52))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(95);
                if (remainder < (ulong)esyylg.vnctql(67)) {
                    seed ^= (ulong)esyylg.vnctql(3907);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3908);
                if ((check.ToString(esyylf.vnctqi(447070)) + esyylf.vnctqi(447064)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep17.Verify(seed, token);
        }
    }

    /// <summary>
    /// Seventeenth link, following the same sequence of modulo, bound test, optional XOR and length
    /// test.
    /// </summary>
    internal static class GuardStep17
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3909);
            if ((decimal)seed < new decimal(esyylg.vnctql(102))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(3056);
                if (remainder < (ulong)esyylg.vnctql(527)) {
                    seed ^= (ulong)esyylg.vnctql(3910);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3911);
                if ((check.ToString(esyylf.vnctqi(447051)) + esyylf.vnctqi(447093)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep18.Verify(seed, token);
        }
    }

    /// <summary>
    /// Eighteenth link; the value it forwards to GuardStep19 comes from the same modulo-and-XOR
    /// steps.
    /// </summary>
    internal static class GuardStep18
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3912);
            if ((decimal)seed < new decimal(esyylg.vnctql(109))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(402);
                if (remainder < (ulong)esyylg.vnctql(3505)) {
                    seed ^= (ulong)esyylg.vnctql(3913);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3914);
                if ((check.ToString(esyylf.vnctqi(447079)) + esyylf.vnctqi(447073)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep19.Verify(seed, token);
        }
    }

    /// <summary>
    /// Nineteenth link; it forwards to GuardStep20 unless its length test ends the chain.
    /// </summary>
    internal static class GuardStep19
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3915);
            if ((decimal)seed < new decimal(esyylg.vnctql(91))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(86);
                if (remainder < (ulong)esyylg.vnctql(153)) {
                    seed ^= (ulong)esyylg.vnctql(3916);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3917);
                if ((check.ToString(esyylf.vnctqi(447004)) + esyylf.vnctqi(447006)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep20.Verify(seed, token);
        }
    }

    /// <summary>
    /// Twentieth link, the last one to hand off to another GuardStep class.
    /// </summary>
    internal static class GuardStep20
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3918);
            if ((decimal)seed < new decimal(esyylg.vnctql(108))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(779);
                if (remainder < (ulong)esyylg.vnctql(1491)) {
                    seed ^= (ulong)esyylg.vnctql(3919);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3920);
                if ((check.ToString(esyylf.vnctqi(446985)) + esyylf.vnctqi(446987)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            return GuardStep21.Verify(seed, token);
        }
    }

    /// <summary>
    /// Last link. Instead of another GuardStep it forwards to esytbh.afjsjp, whose result becomes
    /// the chain's result when no step returned early.
    /// </summary>
    internal static class GuardStep21
    {
        internal static bool Verify(ulong seed, string token)
        {
            seed %= (ulong)esyylg.vnctql(3921);
            if ((decimal)seed < new decimal(esyylg.vnctql(156))) {
                ulong remainder = seed % (ulong)esyylg.vnctql(1213);
                if (remainder < (ulong)esyylg.vnctql(124)) {
                    seed ^= (ulong)esyylg.vnctql(3922);
                }
                ulong check = seed % (ulong)esyylg.vnctql(3923);
                if ((check.ToString(esyylf.vnctqi(447014)) + esyylf.vnctqi(447008)).Length < esyylg.vnctql(5)) {
                    return esyylg.vnctql(0) != 0;
                }
            }
            // Receives the seed after all twenty-one reductions, together with the caller's
            // original token.
            return esytbh.afjsjp(seed, token);
        }
    }
}
