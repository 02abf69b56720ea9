/*
 * Runs a license key and a context object through a fixed chain of static steps that ends in one
 * call which receives the key and context. Entry is umbcjf.aqtyvy, and each step hands a seed on
 * to the next. Each step reduces the seed by a modulus, may flip bits in it, and may return early;
 * an early return ends the whole chain quietly, without running the later steps or the final call.
 * The last stage adds the current millisecond to the seed and consults a process-wide flag before
 * passing the key and context on. A separate entry, umbckj.mlxdat, wraps any failure from its own
 * call in a LicensingException.
 */
namespace Iron.Pdf.Extensions
{
    internal static class umbcjf
    {
        /// <summary>
        /// First step of the chain. The key and context are never read here, only carried forward.
        /// The only ways out are the early return below, an exception from a modulus or format
        /// lookup, or the call into the next step.
        /// </summary>
        internal static void aqtyvy(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Reduces the seed so that afterwards it is strictly below this modulus; for example a
            // seed of 1000 with a modulus of 7 becomes 6. A modulus of zero would throw
            // DivideByZeroException and abort the chain. The double cast goes through long first,
            // so a negative value would wrap to a very large ulong instead of failing.
            seed %= (ulong)(long)umbcrm.tpghvx(662);
            // Only seeds below this bound enter the block that can end the chain. Larger seeds go
            // straight on to step 02 unchanged apart from the reduction above.
            if (seed < (ulong)(long)umbcrm.tpghvx(663))
            {
                // For a selected subset of seeds, chosen by their remainder against a second
                // modulus, bits are flipped with XOR. The changed seed is what step 02 receives,
                // so this choice shapes every later reduction.
                if (seed % (ulong)(long)umbcrm.tpghvx(472) < (ulong)(long)umbcrm.tpghvx(7)) seed ^= (ulong)umbcrm.tpghvx(664);
                // Reduces the seed once more and formats it with a format string from umbcrl. The
                // result is only used through its hash code. An invalid format string would make
                // ulong.ToString throw FormatException.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(228)).ToString(umbcrl.tpghvu(93047)).GetHashCode();
                // Turns the string into a character array and counts it, which equals the string's
                // length. An int's decimal text is 1 to 11 characters long, so with a 3-character
                // suffix a hash of -12345 ("-12345", 6 characters) gives 9. If the count is below
                // the threshold, the method returns and nothing after this step runs.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92963)))) < umbcrm.tpghvx(4)) return;
            }
            // Forwards the current seed, which may have been XORed, along with the untouched key
            // and context. Every step depends on the seed value left by all earlier steps.
            LicenseCheckStep02.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep02
    {
        /// <summary>
        /// Same pattern as step 01, with its own moduli, XOR mask and format strings. It receives
        /// the seed exactly as step 01 left it.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // The seed entering here is already below step 01's modulus. This second reduction
            // narrows it further only if this modulus is smaller.
            seed %= (ulong)(long)umbcrm.tpghvx(665);
            if (seed < (ulong)(long)umbcrm.tpghvx(666))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(317) < (ulong)(long)umbcrm.tpghvx(7)) seed ^= (ulong)umbcrm.tpghvx(667);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(290)).ToString(umbcrl.tpghvu(92970)).GetHashCode();
                // An early return here, as in every step, gives no signal to the caller. The void
                // chain simply stops, and the final call at the end never happens.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92874)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep03.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep03
    {
        /// <summary>
        /// Step 03 follows the step 01 pattern. Its XOR branch compares against a different
        /// remainder threshold from steps 01 and 02.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(668);
            if (seed < (ulong)(long)umbcrm.tpghvx(669))
            {
                // XOR can raise the seed above this step's modulus. The next step's reduction is
                // what brings it back into range.
                if (seed % (ulong)(long)umbcrm.tpghvx(670) < (ulong)(long)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(671);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(672)).ToString(umbcrl.tpghvu(92877)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92881)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep04.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep04
    {
        /// <summary>
        /// Step 04, same shape. Only the table indices passed to umbcrm and umbcrl differ from the
        /// steps before it.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(673);
            if (seed < (ulong)(long)umbcrm.tpghvx(674))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(675) < (ulong)(long)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(676);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(234)).ToString(umbcrl.tpghvu(92888)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92819)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep05.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep05
    {
        /// <summary>
        /// Step 05. The key and context stay unread and untouched through every step until the
        /// final stage.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(677);
            if (seed < (ulong)(long)umbcrm.tpghvx(678))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(679) < (ulong)(long)umbcrm.tpghvx(7)) seed ^= (ulong)umbcrm.tpghvx(680);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(462)).ToString(umbcrl.tpghvu(92839)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92856)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep06.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep06
    {
        /// <summary>
        /// Step 06. Its XOR mask index 283 and reduction index 394 come from the same umbcrm table
        /// used by all the steps.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(681);
            if (seed < (ulong)(long)umbcrm.tpghvx(682))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(683) < (ulong)(long)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(283);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(394)).ToString(umbcrl.tpghvu(92739)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92731)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep07.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep07
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(684);
            if (seed < (ulong)(long)umbcrm.tpghvx(685))
            {
                // In step 07 the XOR selection uses index 4. That is the same index every step
                // uses for the length threshold on its early-return line.
                if (seed % (ulong)(long)umbcrm.tpghvx(686) < (ulong)(long)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(687);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(281)).ToString(umbcrl.tpghvu(92568)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92487)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep08.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep08
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 08 takes its entry bound from index 112, well below the neighbouring indices.
            // Otherwise it behaves like the other steps.
            seed %= (ulong)(long)umbcrm.tpghvx(688);
            if (seed < (ulong)(long)umbcrm.tpghvx(112))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(298) < (ulong)(long)umbcrm.tpghvx(66)) seed ^= (ulong)umbcrm.tpghvx(689);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(384)).ToString(umbcrl.tpghvu(92532)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92440)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep09.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep09
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 09. Because each step calls the next directly, the chain is nested 29 calls
            // deep before the final stage runs.
            seed %= (ulong)(long)umbcrm.tpghvx(690);
            if (seed < (ulong)(long)umbcrm.tpghvx(691))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(692) < (ulong)(long)umbcrm.tpghvx(2)) seed ^= (ulong)umbcrm.tpghvx(693);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(694)).ToString(umbcrl.tpghvu(92451)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92469)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep10.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep10
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 10. The reduction, XOR, format and length test run in the same order as in
            // every other step.
            seed %= (ulong)(long)umbcrm.tpghvx(695);
            if (seed < (ulong)(long)umbcrm.tpghvx(696))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(697) < (ulong)(long)umbcrm.tpghvx(7)) seed ^= (ulong)umbcrm.tpghvx(698);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(699)).ToString(umbcrl.tpghvu(92392)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92314)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep11.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep11
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 11 shares its later reduction index 703 with step 28.
            seed %= (ulong)(long)umbcrm.tpghvx(700);
            if (seed < (ulong)(long)umbcrm.tpghvx(701))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(133) < (ulong)(long)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(702);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(703)).ToString(umbcrl.tpghvu(92345)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92233)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep12.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep12
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(704);
            if (seed < (ulong)(long)umbcrm.tpghvx(705))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(706) < (ulong)(long)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(707);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(708)).ToString(umbcrl.tpghvu(92241)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92269)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep13.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep13
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 13. Its selection modulus index 711 is reused by step 15.
            seed %= (ulong)(long)umbcrm.tpghvx(709);
            if (seed < (ulong)(long)umbcrm.tpghvx(710))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(711) < (ulong)(long)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(712);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(713)).ToString(umbcrl.tpghvu(92285)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92167)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep14.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep14
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(714);
            if (seed < (ulong)(long)umbcrm.tpghvx(715))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(286) < (ulong)(long)umbcrm.tpghvx(5)) seed ^= (ulong)umbcrm.tpghvx(716);
                // Step 14 reduces by index 11 before formatting. A small modulus gives few
                // distinct formatted strings and therefore few distinct hashes.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(11)).ToString(umbcrl.tpghvu(92174)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92182)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep15.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep15
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(717);
            if (seed < (ulong)(long)umbcrm.tpghvx(718))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(711) < (ulong)(long)umbcrm.tpghvx(5)) seed ^= (ulong)umbcrm.tpghvx(719);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(265)).ToString(umbcrl.tpghvu(92185)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92201)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep16.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep16
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 16, same pattern, forwarding to step 17.
            seed %= (ulong)(long)umbcrm.tpghvx(720);
            if (seed < (ulong)(long)umbcrm.tpghvx(721))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(722) < (ulong)(long)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(723);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(446)).ToString(umbcrl.tpghvu(92208)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92111)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep17.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep17
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(724);
            if (seed < (ulong)(long)umbcrm.tpghvx(725))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(726) < (ulong)(long)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(727);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(728)).ToString(umbcrl.tpghvu(92118)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92120)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep18.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep18
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 18. Only the indices differ from step 01.
            seed %= (ulong)(long)umbcrm.tpghvx(729);
            if (seed < (ulong)(long)umbcrm.tpghvx(730))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(731) < (ulong)(long)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(732);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(733)).ToString(umbcrl.tpghvu(92128)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92134)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep19.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep19
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(734);
            if (seed < (ulong)(long)umbcrm.tpghvx(735))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(124) < (ulong)(long)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(736);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(737)).ToString(umbcrl.tpghvu(92158)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92085)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep20.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep20
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 20 uses index 8 as its XOR selection threshold, as steps 25 and 27 do.
            seed %= (ulong)(long)umbcrm.tpghvx(738);
            if (seed < (ulong)(long)umbcrm.tpghvx(739))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(740) < (ulong)(long)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(741);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(337)).ToString(umbcrl.tpghvu(91980)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(92029)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep21.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep21
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(742);
            if (seed < (ulong)(long)umbcrm.tpghvx(743))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(150) < (ulong)(long)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(744);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(745)).ToString(umbcrl.tpghvu(91908)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91918)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep22.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep22
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 22, same shape. Its early-return test uses the same index-4 threshold as all
            // the others.
            seed %= (ulong)(long)umbcrm.tpghvx(746);
            if (seed < (ulong)(long)umbcrm.tpghvx(747))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(282) < (ulong)(long)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(748);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(749)).ToString(umbcrl.tpghvu(91921)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91935)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep23.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep23
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(750);
            if (seed < (ulong)(long)umbcrm.tpghvx(751))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(752) < (ulong)(long)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(753);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(511)).ToString(umbcrl.tpghvu(91873)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91895)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep24.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep24
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 24. Any exception thrown here, such as from a zero modulus, propagates back
            // through every earlier step to whoever started the chain.
            seed %= (ulong)(long)umbcrm.tpghvx(754);
            if (seed < (ulong)(long)umbcrm.tpghvx(755))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(756) < (ulong)(long)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(757);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(175)).ToString(umbcrl.tpghvu(91903)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91729)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep25.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep25
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(758);
            if (seed < (ulong)(long)umbcrm.tpghvx(759))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(760) < (ulong)(long)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(761);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(762)).ToString(umbcrl.tpghvu(91736)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91653)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep26.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep26
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 26 uses index 66 as its selection threshold, as step 08 does.
            seed %= (ulong)(long)umbcrm.tpghvx(763);
            if (seed < (ulong)(long)umbcrm.tpghvx(764))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(765) < (ulong)(long)umbcrm.tpghvx(66)) seed ^= (ulong)umbcrm.tpghvx(766);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(767)).ToString(umbcrl.tpghvu(91660)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91664)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep27.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep27
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(768);
            if (seed < (ulong)(long)umbcrm.tpghvx(769))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(770) < (ulong)(long)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(771);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(325)).ToString(umbcrl.tpghvu(91675)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91588)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep28.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep28
    {
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Step 28 reuses index 703 for the second reduction. Its behaviour is otherwise
            // identical to the other steps.
            seed %= (ulong)(long)umbcrm.tpghvx(772);
            if (seed < (ulong)(long)umbcrm.tpghvx(773))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(774) < (ulong)(long)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(775);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(703)).ToString(umbcrl.tpghvu(91599)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91597)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckStep29.Run(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckStep29
    {
        /// <summary>
        /// Last numbered step. If it does not return early, it hands the seed to
        /// LicenseCheckFinal.Complete rather than to another step.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(776);
            if (seed < (ulong)(long)umbcrm.tpghvx(777))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(778) < (ulong)(long)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(779);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(267)).ToString(umbcrl.tpghvu(91612)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((hash.ToString() + umbcrl.tpghvu(91523)))) < umbcrm.tpghvx(4)) return;
            }
            LicenseCheckFinal.Complete(seed, licenseKey, licenseContext);
        }
    }
    internal static class LicenseCheckFinal
    {
        /// <summary>
        /// Static, so it is shared by every call in the process. The shown code only ever sets it
        /// to true, so once set, every later Complete call returns before the final call.
        /// </summary>
        internal static bool isSkipped;
        internal static void Complete(ulong seed, string licenseKey, umbcgp licenseContext)
        {
            // Adds the current wall-clock millisecond (0 to 999) to the seed. The value compared
            // below therefore differs between calls made with the same input seed.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Builds a string from the seed's default decimal text, the key and two strings from
            // umbcrl. A null key is treated as empty by string concatenation, so this line does
            // not throw.
            string marker = seed.ToString() + umbcrl.tpghvu(91538) + licenseKey + umbcrl.tpghvu(91547);
            // The flag is recomputed only while it is still false. The comparison is between the
            // marker and the seed formatted with a format string from umbcrl.
            if (!isSkipped) isSkipped = marker == seed.ToString(umbcrl.tpghvu(91552));
            if (isSkipped) return;
            // Reached only when the flag is false. This call is the only place the key and context
            // are actually passed on to another routine.
            umbcpt.abywnf(licenseKey, licenseContext);
        }
    }
    internal static class umbckj
    {
        /// <summary>
        /// Starts from a fixed seed taken from umbcrm and returns umbckk.ebhbdc's result directly.
        /// Any exception is replaced by a LicensingException that carries the context and the
        /// original message trimmed of surrounding whitespace. The null-coalescing operator turns a
        /// null message into an empty string before Trim, so wrapping itself does not throw
        /// NullReferenceException. The original exception object is not attached to the new one, so
        /// its stack trace is lost.
        /// </summary>
        public static bool mlxdat(string licenseKey, umbcgp licenseContext) { try { ulong seed = (ulong)umbcrm.tpghvx(780); return umbckk.ebhbdc(seed, licenseKey, licenseContext); } catch (System.Exception ex) { throw new IronSoftware.Exceptions.LicensingException(licenseContext, (ex.Message ?? "").Trim()); } }
    }
}
