/*
 * Decides a yes/no answer for a seed and a string by passing both down a chain of twenty static
 * Check methods, GuardStep01 through GuardStep20, where each of the first nineteen ends by calling
 * the next. Each of those nineteen steps reduces the seed by a modulus and may flip bits in it by
 * XOR. Each may also stop the chain early with a result taken from fvedlp.igfdbs, while the text
 * is carried along unchanged. GuardStep20 mixes in the clock's current millisecond and compares a
 * built string against a formatted form of the seed. It caches a match in a static flag that later
 * calls reuse, and entering at GuardStep01 runs every reduction while entering later skips the
 * earlier ones.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// First link of the chain; its seed is the caller's value, not yet reduced by any step.
    /// </summary>
    internal static class GuardStep01
    {
        /// <summary>
        /// Returns either the early result from fvedlp.igfdbs(0) or whatever the rest of the chain
        /// returns; text is never read here, only handed on.
        /// </summary>
        internal static bool Check(
          ulong seed,
          string text)
        {
            // The modulus keeps seed below the divisor from fvedlp.igfdbs(4250). A zero divisor
            // throws DivideByZeroException, and a negative one turns into a very large ulong
            // through the unchecked cast, so the remainder then leaves most seeds as they were.
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4250);
            seed = num1;
            // Comparing as decimal compares the unsigned seed and the signed threshold exactly.
            // Only a reduced seed below the threshold enters the block; otherwise it goes on to
            // GuardStep02 already reduced but with no XOR applied.
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(158));
            if (flag)
            {
                // A second remainder, taken from the reduced seed with its own divisor, decides
                // whether the XOR below is applied.
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(528);
                long num4 = fvedlp.igfdbs(3086);
                // The XOR changes the seed that every later step receives, and it can make that
                // seed larger than the divisor just used.
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4251);
                // num5 feeds only the length test below and is not passed on.
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4252);
                // Formats num5 with a format string from fvedlo.igfdbp, appends a second such
                // string and counts the characters; for example "42" followed by "xy" counts 4. A
                // count under fvedlp.igfdbs(3) ends the whole chain here, and a format string the
                // number formatter rejects throws FormatException.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444921)), fvedlo.igfdbp(444927)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            // Passes the possibly XORed seed, not the caller's argument, so each step works on
            // what the previous step left.
            return GuardStep02.Check(seed, text);
        }
    }

    /// <summary>
    /// Second link, reached from GuardStep01 whenever that step does not return early; same shape,
    /// with its own divisors, threshold and XOR mask.
    /// </summary>
    internal static class GuardStep02
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            // The remainder never exceeds the incoming seed; for example a seed of 5 against a
            // divisor of 9 stays 5, so a seed left small by step one may pass through unchanged.
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4253);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(84));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3092);
                long num4 = fvedlp.igfdbs(966);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4254);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4255);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444876)), fvedlo.igfdbp(444882)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep03.Check(seed, text);
        }
    }

    /// <summary>
    /// Third link, entered from GuardStep02 with the seed as that step left it.
    /// </summary>
    internal static class GuardStep03
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4256);
            seed = num1;
            // The threshold is read afresh on every call, so each step's branch depends on both
            // fvedlp.igfdbs and the seed handed down.
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(124));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(128);
                long num4 = fvedlp.igfdbs(31);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4257);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4258);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444839)), fvedlo.igfdbp(444837)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep04.Check(seed, text);
        }
    }

    /// <summary>
    /// Fourth link; the early-return test uses the same length threshold, fvedlp.igfdbs(3), as the
    /// other steps.
    /// </summary>
    internal static class GuardStep04
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4259);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(544));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(497);
                long num4 = fvedlp.igfdbs(39);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4260);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4261);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444858)), fvedlo.igfdbp(444856)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep05.Check(seed, text);
        }
    }

    /// <summary>
    /// Fifth link; its threshold lookup, fvedlp.igfdbs(113), is the same one GuardStep16 uses.
    /// </summary>
    internal static class GuardStep05
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4262);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(113));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(121);
                long num4 = fvedlp.igfdbs(968);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4263);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4264);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444813)), fvedlo.igfdbp(444819)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep06.Check(seed, text);
        }
    }

    /// <summary>
    /// Sixth link, entered from GuardStep05 with that step's reduced and possibly XORed seed.
    /// </summary>
    internal static class GuardStep06
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4265);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(139));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(4266);
                long num4 = fvedlp.igfdbs(3102);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4267);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4268);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444768)), fvedlo.igfdbp(444774)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep07.Check(seed, text);
        }
    }

    /// <summary>
    /// Seventh link; as in the others, a zero from any of its divisor lookups throws before the
    /// next step is reached.
    /// </summary>
    internal static class GuardStep07
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4269);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(115));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3241);
                long num4 = fvedlp.igfdbs(50);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4270);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4271);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444795)), fvedlo.igfdbp(444793)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep08.Check(seed, text);
        }
    }

    /// <summary>
    /// Eighth link, passing its seed on to GuardStep09.
    /// </summary>
    internal static class GuardStep08
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4272);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(130));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3097);
                long num4 = fvedlp.igfdbs(967);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4273);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4274);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444751)), fvedlo.igfdbp(444749)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep09.Check(seed, text);
        }
    }

    /// <summary>
    /// Ninth link; its early exit returns the same fvedlp.igfdbs(0) result as every other early
    /// exit in the chain.
    /// </summary>
    internal static class GuardStep09
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4275);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(95));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(609);
                long num4 = fvedlp.igfdbs(86);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4276);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4277);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444707)), fvedlo.igfdbp(444705)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep10.Check(seed, text);
        }
    }

    /// <summary>
    /// Tenth link; here fvedlp.igfdbs(113) serves as the XOR limit num4 rather than as a threshold.
    /// </summary>
    internal static class GuardStep10
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4278);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(43));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3587);
                long num4 = fvedlp.igfdbs(113);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4279);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4280);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444726)), fvedlo.igfdbp(444724)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep11.Check(seed, text);
        }
    }

    /// <summary>
    /// Eleventh link, entered from GuardStep10.
    /// </summary>
    internal static class GuardStep11
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4281);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(93));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3190);
                long num4 = fvedlp.igfdbs(529);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4282);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4283);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444682)), fvedlo.igfdbp(444680)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep12.Check(seed, text);
        }
    }

    /// <summary>
    /// Twelfth link; its threshold index, 91, is also GuardStep18's XOR limit.
    /// </summary>
    internal static class GuardStep12
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4284);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(91));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3235);
                long num4 = fvedlp.igfdbs(956);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4285);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4286);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444701)), fvedlo.igfdbp(444643)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep13.Check(seed, text);
        }
    }

    /// <summary>
    /// Thirteenth link, handing on to GuardStep14.
    /// </summary>
    internal static class GuardStep13
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4287);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(42));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(77);
                long num4 = fvedlp.igfdbs(149);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4288);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4289);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444657)), fvedlo.igfdbp(444663)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep14.Check(seed, text);
        }
    }

    /// <summary>
    /// Fourteenth link; num4 comes from fvedlp.igfdbs(2), so the XOR fires only for second
    /// remainders below that value.
    /// </summary>
    internal static class GuardStep14
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4290);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(98));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(949);
                // A result of zero from that lookup would make the condition false for every
                // remainder, since no ulong is below zero.
                long num4 = fvedlp.igfdbs(2);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4291);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4292);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444612)), fvedlo.igfdbp(444618)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep15.Check(seed, text);
        }
    }

    /// <summary>
    /// Fifteenth link; it shares its threshold lookup, fvedlp.igfdbs(96), with GuardStep18.
    /// </summary>
    internal static class GuardStep15
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(3944);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(96));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(1014);
                long num4 = fvedlp.igfdbs(60);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4293);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4294);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444639)), fvedlo.igfdbp(444637)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep16.Check(seed, text);
        }
    }

    /// <summary>
    /// Sixteenth link, entered from GuardStep15.
    /// </summary>
    internal static class GuardStep16
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4295);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(113));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(17);
                long num4 = fvedlp.igfdbs(52);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4296);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4297);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444594)), fvedlo.igfdbp(444592)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep17.Check(seed, text);
        }
    }

    /// <summary>
    /// Seventeenth link; its second divisor comes from fvedlp.igfdbs(39), the lookup GuardStep04
    /// uses for its XOR limit.
    /// </summary>
    internal static class GuardStep17
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4298);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(107));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(39);
                long num4 = fvedlp.igfdbs(495);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4299);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4300);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444549)), fvedlo.igfdbp(444555)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep18.Check(seed, text);
        }
    }

    /// <summary>
    /// Eighteenth link, passing on to GuardStep19.
    /// </summary>
    internal static class GuardStep18
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(4301);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(96));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(960);
                long num4 = fvedlp.igfdbs(91);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4302);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4303);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444568)), fvedlo.igfdbp(444574)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            return GuardStep19.Check(seed, text);
        }
    }

    /// <summary>
    /// Nineteenth and last reducing link; what it passes on becomes GuardStep20's starting seed.
    /// </summary>
    internal static class GuardStep19
    {
        internal static bool Check(
          ulong seed,
          string text)
        {
            ulong num1 = seed % (ulong)(long)fvedlp.igfdbs(3355);
            seed = num1;
            bool flag = (decimal)seed < new decimal(fvedlp.igfdbs(88));
            if (flag)
            {
                ulong num3 = seed % (ulong)(long)fvedlp.igfdbs(3087);
                long num4 = fvedlp.igfdbs(972);
                if (num3 < (ulong)num4)
                    seed ^= (ulong)fvedlp.igfdbs(4304);
                ulong num5 = seed % (ulong)(long)fvedlp.igfdbs(4305);
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(num5.ToString(fvedlo.igfdbp(444531)), fvedlo.igfdbp(444529)))) < fvedlp.igfdbs(3))
                    return fvedlp.igfdbs(0) != 0;
            }
            // GuardStep20 receives the seed after all nineteen reductions and any XORs along the
            // way.
            return GuardStep20.Check(seed, text);
        }
    }

    /// <summary>
    /// Last link; it holds the one piece of state in the chain and produces the answer whenever no
    /// earlier step returned.
    /// </summary>
    internal static class GuardStep20
    {
        /// <summary>
        /// Static, so a match recorded by one call is seen by every later call in the process; once
        /// true, the shown code never resets it, because the assignment below runs only while it is
        /// false.
        /// </summary>
        internal static bool matched;

        /// <summary>
        /// Unlike the earlier steps, this one reads text and the clock, so identical arguments can
        /// give different answers from call to call.
        /// </summary>
        internal static bool Check(ulong seed, string text)
        {
            // Adds the clock's millisecond, 0 to 999, to seed; for example seed 10 at millisecond
            // 250 becomes 260. The round trip through long wraps in unchecked arithmetic, so the
            // sum equals seed plus the millisecond modulo 2 to the 64.
            long num = (long)seed + System.DateTime.Now.Millisecond;
            seed = (ulong)num;
            // Builds the decimal digits of seed followed by a formatted piece that holds text and
            // seed's hash code; a null text formats as empty.
            string combined = string.Concat(seed.ToString(), string.Format(fvedlo.igfdbp(444487), (object)text, (object)seed.GetHashCode()));
            if (!matched)
                matched = combined == seed.ToString(fvedlo.igfdbp(444501));
            if (matched)
            {
                string.Format(fvedlo.igfdbp(444507), (object)seed.GetHashCode());
                // A recorded match answers true exactly when fvedlp.igfdbs(1) is non-zero, without
                // looking at text again.
                return fvedlp.igfdbs(1) != 0;
            }
            // Without a match, the answer comes from fvdyel.wmchan, called with the caller's text
            // as received.
            return fvdyel.wmchan(text);
        }
    }
}
