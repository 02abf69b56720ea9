/*
 * Two chains of static methods pass a seed, a text and a kind value through a fixed order of
 * steps. The first chain starts at ewssmx and returns a bool plus an out message. The second chain
 * starts at njmcvp and returns nothing. At each step the seed is reduced by a modulus from
 * ntnmzw.tsufta, may be XORed with another table value, and is then formatted and hashed. The
 * length of that hash decides whether the step stops there or forwards its changed seed to the
 * next class. The bool chain ends in uaiduw, which adds the current millisecond and reads the
 * static flag iapqij before it hands off to ntnmyl.abkkwk. The void chain ends by calling
 * ntnmru.ggdwpi.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ntnmqu
    {
        /// <summary>
        /// Returns either the result of its own early stop or whatever the rest of the chain
        /// returns; message is assigned on every path, either here or further down.
        /// </summary>
        internal static bool ewssmx(ulong seed, string text, ntnmpg kind, out string message)
        {
            // Reducing first bounds the seed below the tsufta(529) value, and the comparison and
            // remainder below work on that bounded value; a zero from tsufta here would throw
            // DivideByZeroException.
            seed %= (ulong)ntnmzw.tsufta(529);
            if (seed < (ulong)ntnmzw.tsufta(530))
            {
                // The XOR runs only when the seed's remainder by one table value falls under
                // another, so some seeds change before hashing and others pass through untouched;
                // the changed seed is also the one forwarded at the end.
                if (seed % (ulong)ntnmzw.tsufta(49) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(531);
                // The reduced seed is formatted with a string from ntnmzv.tsufsx and hashed with
                // string.GetHashCode; on .NET Core string hashes are randomized per process, so
                // this hash, and the branch that uses it, can differ between runs for the same
                // seed.
                int hash = (seed % (ulong)ntnmzw.tsufta(532)).ToString(ntnmzv.tsufsx(117158)).GetHashCode();
                // This is a character count: a hash of -123 gives "-123", four characters, plus
                // the suffix's length, compared with tsufta(5); wrapping the concatenation in new
                // string(...).Count() yields the same length as the concatenation itself.
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(117136)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    // On the early path the message is built from the reduced, possibly XORed seed
                    // and a format string from tsufsx.
                    message = string.Format(ntnmzv.tsufsx(117144), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    // The bool returned on the early path comes from comparing table value
                    // tsufta(1) with zero, not from the seed or text.
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            // Falling through forwards the already reduced seed, so each later modulus acts on
            // this value rather than on the caller's original seed.
            return ntnmqv.yhfngf(seed, text, kind, out message);
        }
    }

    internal static class ntnmqv
    {
        /// <summary>
        /// The second step of the bool chain works the same way as ewssmx, with its own table
        /// indices, and returns its early result or yhfngf's successor's.
        /// </summary>
        internal static bool yhfngf(ulong seed, string text, ntnmpg kind, out string message)
        {
            // The seed arriving here is already below the previous step's bound, so this reduction
            // only changes it if tsufta(533) is smaller than that bound.
            seed %= (ulong)ntnmzw.tsufta(533);
            if (seed < (ulong)ntnmzw.tsufta(534))
            {
                if (seed % (ulong)ntnmzw.tsufta(513) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(535);
                int hash = (seed % (ulong)ntnmzw.tsufta(536)).ToString(ntnmzv.tsufsx(117217)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(117211)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(117030), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            // Passes the seed on as this step left it, together with the unchanged text and kind.
            return ntnmqw.nbmlvc(seed, text, kind, out message);
        }
    }

    internal static class ntnmqw
    {
        /// <summary>
        /// The third step repeats the reduce, XOR, hash and length test with indices 537–540; here
        /// the XOR threshold is tsufta(5), which is also the length limit used in the test.
        /// </summary>
        internal static bool nbmlvc(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(537);
            if (seed < (ulong)ntnmzw.tsufta(538))
            {
                if (seed % (ulong)ntnmzw.tsufta(195) < (ulong)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(539);
                int hash = (seed % (ulong)ntnmzw.tsufta(540)).ToString(ntnmzv.tsufsx(117017)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(117113)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(117100), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            // The control path continues to qydklr only when this step does not return early.
            return ntnmqx.qydklr(seed, text, kind, out message);
        }
    }

    internal static class ntnmqx
    {
        /// <summary>
        /// The fourth step reuses tsufta(72) and tsufta(75) as modulus values, and both are shared
        /// with other table lookups, so changing those entries affects more than this method.
        /// </summary>
        internal static bool qydklr(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(72);
            if (seed < (ulong)ntnmzw.tsufta(541))
            {
                if (seed % (ulong)ntnmzw.tsufta(542) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(543);
                int hash = (seed % (ulong)ntnmzw.tsufta(75)).ToString(ntnmzv.tsufsx(116917)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116904)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116883), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            // Forwards to ecasxs with the same three arguments.
            return ntnmqy.ecasxs(seed, text, kind, out message);
        }
    }

    internal static class ntnmqy
    {
        /// <summary>
        /// The fifth step takes its XOR threshold from tsufta(36) and its hashing modulus from
        /// tsufta(339); otherwise its result is produced exactly as in the steps above.
        /// </summary>
        internal static bool ecasxs(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(544);
            if (seed < (ulong)ntnmzw.tsufta(545))
            {
                if (seed % (ulong)ntnmzw.tsufta(296) < (ulong)ntnmzw.tsufta(36)) seed ^= (ulong)ntnmzw.tsufta(546);
                int hash = (seed % (ulong)ntnmzw.tsufta(339)).ToString(ntnmzv.tsufsx(116989)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116784)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116795), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            // The sixth step, bkiofe, receives the seed only when the hash-length test here fails.
            return ntnmqz.bkiofe(seed, text, kind, out message);
        }
    }

    internal static class ntnmqz
    {
        /// <summary>
        /// The sixth step hashes the seed modulo tsufta(32); the early-exit rule is the same length
        /// comparison against tsufta(5).
        /// </summary>
        internal static bool bkiofe(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(547);
            if (seed < (ulong)ntnmzw.tsufta(548))
            {
                if (seed % (ulong)ntnmzw.tsufta(549) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(550);
                int hash = (seed % (ulong)ntnmzw.tsufta(32)).ToString(ntnmzv.tsufsx(116763)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116736)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116747), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmra.oijqsn(seed, text, kind, out message);
        }
    }

    internal static class ntnmra
    {
        /// <summary>
        /// The seventh step again compares its XOR remainder with tsufta(5), so that one table
        /// entry both gates the XOR and limits the hash length.
        /// </summary>
        internal static bool oijqsn(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(551);
            if (seed < (ulong)ntnmzw.tsufta(552))
            {
                if (seed % (ulong)ntnmzw.tsufta(553) < (ulong)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(554);
                int hash = (seed % (ulong)ntnmzw.tsufta(251)).ToString(ntnmzv.tsufsx(116836)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116842)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116821), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrb.fqtkiv(seed, text, kind, out message);
        }
    }

    internal static class ntnmrb
    {
        /// <summary>
        /// The eighth step XORs with tsufta(475), an index outside its own 555–558 block, so that
        /// table entry is shared with code elsewhere.
        /// </summary>
        internal static bool fqtkiv(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(555);
            if (seed < (ulong)ntnmzw.tsufta(556))
            {
                if (seed % (ulong)ntnmzw.tsufta(557) < (ulong)ntnmzw.tsufta(43)) seed ^= (ulong)ntnmzw.tsufta(475);
                int hash = (seed % (ulong)ntnmzw.tsufta(558)).ToString(ntnmzv.tsufsx(116724)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116526)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116521), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrc.ebitpr(seed, text, kind, out message);
        }
    }

    internal static class ntnmrc
    {
        /// <summary>
        /// Ninth and tenth steps (ebitpr, dabjal) both use tsufta(113) as the XOR threshold but
        /// different moduli, so the same seed can take the XOR in one and not the other.
        /// </summary>
        internal static bool ebitpr(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(559);
            if (seed < (ulong)ntnmzw.tsufta(560))
            {
                if (seed % (ulong)ntnmzw.tsufta(561) < (ulong)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(562);
                int hash = (seed % (ulong)ntnmzw.tsufta(563)).ToString(ntnmzv.tsufsx(116586)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116415)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116409), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrd.dabjal(seed, text, kind, out message);
        }
    }

    internal static class ntnmrd
    {
        internal static bool dabjal(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(564);
            if (seed < (ulong)ntnmzw.tsufta(565))
            {
                if (seed % (ulong)ntnmzw.tsufta(490) < (ulong)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(566);
                int hash = (seed % (ulong)ntnmzw.tsufta(567)).ToString(ntnmzv.tsufsx(116382)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116358)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116353), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmre.ioqxqh(seed, text, kind, out message);
        }
    }

    internal static class ntnmre
    {
        /// <summary>
        /// The eleventh step, with indices 568–572; a seed that reaches here has passed every
        /// earlier length test without returning.
        /// </summary>
        internal static bool ioqxqh(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(568);
            if (seed < (ulong)ntnmzw.tsufta(569))
            {
                if (seed % (ulong)ntnmzw.tsufta(570) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(571);
                int hash = (seed % (ulong)ntnmzw.tsufta(572)).ToString(ntnmzv.tsufsx(116442)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116419)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116426), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrf.yufiug(seed, text, kind, out message);
        }
    }

    internal static class ntnmrf
    {
        /// <summary>
        /// The twelfth step XORs with tsufta(439), outside its own block, and compares the
        /// remainder by tsufta(110) with tsufta(18).
        /// </summary>
        internal static bool yufiug(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(573);
            if (seed < (ulong)ntnmzw.tsufta(574))
            {
                if (seed % (ulong)ntnmzw.tsufta(110) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(439);
                int hash = (seed % (ulong)ntnmzw.tsufta(575)).ToString(ntnmzv.tsufsx(116293)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116291)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116296), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrg.blnpce(seed, text, kind, out message);
        }
    }

    internal static class ntnmrg
    {
        /// <summary>
        /// The last modular step before uaiduw; its early path returns like the others, otherwise
        /// the seed goes on to the time-dependent final step.
        /// </summary>
        internal static bool blnpce(ulong seed, string text, ntnmpg kind, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(576);
            if (seed < (ulong)ntnmzw.tsufta(577))
            {
                if (seed % (ulong)ntnmzw.tsufta(578) < (ulong)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(579);
                int hash = (seed % (ulong)ntnmzw.tsufta(580)).ToString(ntnmzv.tsufsx(116131)).GetHashCode();
                if (new string(string.Concat(hash.ToString(), ntnmzv.tsufsx(116105)).ToArray()).Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(116208), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;
                }
            }
            return ntnmrh.uaiduw(seed, text, kind, out message);
        }
    }

    internal static class ntnmrh
    {
        /// <summary>
        /// Shared across all calls in the process; once set to true it is not cleared in this
        /// method, so every later call takes the early path below.
        /// </summary>
        internal static bool iapqij = false;
        internal static bool uaiduw(ulong seed, string text, ntnmpg kind, out string message)
        {
            // Adding DateTime.Now.Millisecond (0 to 999) makes the outcome depend on the moment of
            // the call: a seed of 10 reached at 250 ms becomes 260.
            seed += (ulong)DateTime.Now.Millisecond;
            // Combines the seed's default text form with text and kind, formatted by a string from
            // tsufsx.
            string combined = seed.ToString() + string.Format(ntnmzv.tsufsx(116206), text, kind);
            // The flag is recomputed only while it is false, by comparing the combined string with
            // the seed formatted through another tsufsx string.
            if (!iapqij) iapqij = combined == seed.ToString(ntnmzv.tsufsx(116004));
            if (iapqij)
            {
                // When the flag is set, message is built from kind alone, without the seed or
                // text.
                message = string.Format(ntnmzv.tsufsx(116002), kind);
                message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                // This path returns tsufta(0) != 0, unlike the tsufta(1) comparisons used in the
                // earlier steps.
                return ntnmzw.tsufta(0) != 0;
            }
            // Otherwise the text and kind, but not the seed, go to ntnmyl.abkkwk, which supplies
            // both the bool and the message.
            return ntnmyl.abkkwk(text, kind, out message);
        }
    }

    internal static class ntnmri
    {
        /// <summary>
        /// Entry to the void chain: it ignores any caller seed and always starts from table value
        /// tsufta(581).
        /// </summary>
        public static void njmcvp(string text, ntnmpg kind)
        {
            ulong seed = (ulong)ntnmzw.tsufta(581);
            ntnmrj.vqivwq(seed, text, kind);
        }
    }

	internal static class ntnmrj
	{
		/// <summary>
		/// The void steps reduce, XOR and hash just like the bool steps, but on an early stop they
		/// simply return, so nothing reports which step stopped.
		/// </summary>
		internal static void vqivwq(ulong seed, string text, ntnmpg kind)
		{
			seed %= (ulong)ntnmzw.tsufta(582);
			if (seed < (ulong)ntnmzw.tsufta(583))
			{
				if (seed % (ulong)ntnmzw.tsufta(584) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(585);
				int hash = (seed % (ulong)ntnmzw.tsufta(586)).ToString(ntnmzv.tsufsx(116090)).GetHashCode();
				// The early return uses the same length rule as the bool chain: the hash's digit
				// count plus the suffix length compared with tsufta(5).
				if (new string((hash.ToString() + ntnmzv.tsufsx(116032)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			// Only seeds that pass this step's test reach dvwqcf, and they arrive already reduced.
			ntnmrk.dvwqcf(seed, text, kind);
		}
	}

	internal static class ntnmrk
	{
		internal static void dvwqcf(ulong seed, string text, ntnmpg kind) 
		{
			// This step's bound comes from tsufta(587); since the seed is already below the
			// previous bound, the reduction may leave it unchanged.
			seed %= (ulong)ntnmzw.tsufta(587);
			if (seed < (ulong)ntnmzw.tsufta(588))
			{
				if (seed % (ulong)ntnmzw.tsufta(95) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(589);
				int hash = (seed % (ulong)ntnmzw.tsufta(590)).ToString(ntnmzv.tsufsx(116043)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115857)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrl.qscpov(seed, text, kind);
		}
	}

	internal static class ntnmrl
	{
		internal static void qscpov(ulong seed, string text, ntnmpg kind)
		{
			seed %= (ulong)ntnmzw.tsufta(591);
			if (seed < (ulong)ntnmzw.tsufta(592))
			{
				// Here the XOR gate compares against tsufta(8), and the hash modulus tsufta(272)
				// is an index shared outside this step's block.
				if (seed % (ulong)ntnmzw.tsufta(367) < (ulong)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(593);
				int hash = (seed % (ulong)ntnmzw.tsufta(272)).ToString(ntnmzv.tsufsx(115936)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115906)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrm.cdrlkz(seed, text, kind);
		}
	}

	internal static class ntnmrm
	{
		internal static void cdrlkz(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(594);
			if (seed < (ulong)ntnmzw.tsufta(595))
			{
				// The XOR value is tsufta(316), borrowed from outside the 594–596 block used by
				// this step's other lookups.
				if (seed % (ulong)ntnmzw.tsufta(510) < (ulong)ntnmzw.tsufta(4)) seed ^= (ulong)ntnmzw.tsufta(316);
				int hash = (seed % (ulong)ntnmzw.tsufta(596)).ToString(ntnmzv.tsufsx(115917)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115740)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrn.mbilfb(seed, text, kind);
		}
	}

	internal static class ntnmrn
	{
		internal static void mbilfb(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(597);
			if (seed < (ulong)ntnmzw.tsufta(598))
			{
				// The XOR gate remainder is taken modulo tsufta(599) and compared with tsufta(92).
				if (seed % (ulong)ntnmzw.tsufta(599) < (ulong)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(600);
				int hash = (seed % (ulong)ntnmzw.tsufta(430)).ToString(ntnmzv.tsufsx(115719)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115779)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmro.ibbasl(seed, text, kind);
		}
	}

	internal static class ntnmro
	{
		internal static void ibbasl(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(601);
			if (seed < (ulong)ntnmzw.tsufta(602))
			{
				// The fifth void step hashes modulo tsufta(129) and XORs only when the remainder
				// by tsufta(603) is below tsufta(4).
				if (seed % (ulong)ntnmzw.tsufta(603) < (ulong)ntnmzw.tsufta(4)) seed ^= (ulong)ntnmzw.tsufta(604);
				int hash = (seed % (ulong)ntnmzw.tsufta(129)).ToString(ntnmzv.tsufsx(115789)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115643)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrp.coyjsm(seed, text, kind);
		}
	}

	internal static class ntnmrp
	{
		internal static void coyjsm(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(605);
			if (seed < (ulong)ntnmzw.tsufta(606))
			{
				// The XOR threshold here is tsufta(9); other than its indices, the step matches
				// those before it.
				if (seed % (ulong)ntnmzw.tsufta(607) < (ulong)ntnmzw.tsufta(9)) seed ^= (ulong)ntnmzw.tsufta(608);
				int hash = (seed % (ulong)ntnmzw.tsufta(609)).ToString(ntnmzv.tsufsx(115621)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115664)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrq.ltsrlw(seed, text, kind);
		}
	}

	internal static class ntnmrq
	{
		internal static void ltsrlw(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(610);
			if (seed < (ulong)ntnmzw.tsufta(611))
			{
				// The threshold tsufta(2) is the smallest index among the XOR gates in this chain.
				if (seed % (ulong)ntnmzw.tsufta(612) < (ulong)ntnmzw.tsufta(2)) seed ^= (ulong)ntnmzw.tsufta(613);
				int hash = (seed % (ulong)ntnmzw.tsufta(614)).ToString(ntnmzv.tsufsx(115675)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115489)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrr.napwcg(seed, text, kind);
		}
	}

	internal static class ntnmrr
	{
		internal static void napwcg(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(615);
			if (seed < (ulong)ntnmzw.tsufta(616))
			{
				// The remainder by tsufta(325) gates the XOR; an early return here ends the whole
				// void chain.
				if (seed % (ulong)ntnmzw.tsufta(325) < (ulong)ntnmzw.tsufta(4)) seed ^= (ulong)ntnmzw.tsufta(617);
				int hash = (seed % (ulong)ntnmzw.tsufta(618)).ToString(ntnmzv.tsufsx(115496)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115480)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrs.gbjdlb(seed, text, kind);
		}
	}

	internal static class ntnmrs
	{
		internal static void gbjdlb(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(619);
			if (seed < (ulong)ntnmzw.tsufta(620))
			{
				// The ninth void step uses the 619–623 block throughout; falling through reaches
				// the last shown step.
				if (seed % (ulong)ntnmzw.tsufta(621) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(622);
				int hash = (seed % (ulong)ntnmzw.tsufta(623)).ToString(ntnmzv.tsufsx(115543)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115539)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmrt.xfvpuw(seed, text, kind);
		}
	}

	internal static class ntnmrt
	{
		internal static void xfvpuw(ulong seed, string text, ntnmpg kind) 
		{
			seed %= (ulong)ntnmzw.tsufta(624);
			if (seed < (ulong)ntnmzw.tsufta(625))
			{
				// The last step hashes modulo tsufta(526). If its length test does not return
				// early, the chain ends by calling ntnmru.ggdwpi with the final seed, text and
				// kind.
				if (seed % (ulong)ntnmzw.tsufta(626) < (ulong)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(627);
				int hash = (seed % (ulong)ntnmzw.tsufta(526)).ToString(ntnmzv.tsufsx(115546)).GetHashCode();
				if (new string((hash.ToString() + ntnmzv.tsufsx(115374)).ToArray()).Count() < ntnmzw.tsufta(5)) return;
			}
			ntnmru.ggdwpi(seed, text, kind);
		}
	}
}
