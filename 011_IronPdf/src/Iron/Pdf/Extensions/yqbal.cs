/*
 * Thirty static steps hand an unsigned seed along a fixed chain. Each step reduces the seed by a
 * modulus looked up through yqbauv.wbuopu, may mix it with XOR, and then either stops the chain or
 * calls the next step. The text and context arguments are never read or changed here; they are
 * only passed on, so the last step can give them to yqbamm.rfvcvv together with the final seed. A
 * call that enters at SeedStep01 reaches rfvcvv only if no step returns early. The seed is a value
 * parameter, so each step changes only its own copy and the caller's variable is left as it was.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{

    internal static class SeedStep01
    {
		/// <summary>
		/// Every later step repeats this same shape with its own lookup arguments: reduce, test a
		/// range, maybe XOR, hash, maybe return, forward. A change to the pattern therefore has to
		/// be made in all thirty methods to keep their behaviour alike.
		/// </summary>
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			// After this line the seed is below the modulus; for example, 23 reduced by a modulus
			// of 10 gives 3. If the lookup returned zero, the remainder would throw
			// DivideByZeroException before anything else in the step runs.
			seed %= (ulong)yqbauv.wbuopu(661);
			// Seeds at or above this threshold skip the whole block and are forwarded unchanged,
			// so only the lower part of the reduced range can end the chain in this step.
			if (seed < (ulong)yqbauv.wbuopu(662))
			{
				// The XOR runs only when the remainder by a second divisor is below a bound. Its
				// result is not reduced again in this step, so the seed passed on may be larger
				// than this step's modulus.
				if (seed % (ulong)yqbauv.wbuopu(663) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(664);
				// Only the remainder by a third divisor is formatted and hashed, not the seed
				// itself, so seeds that share that remainder get the same hash within one process.
				// On .NET Core, string.GetHashCode is randomized per process, so the next check
				// can give different results across runs for the same seed. An invalid format
				// string from yqbauu.wbuopr would throw FormatException here.
				int hash = (seed % (ulong)yqbauv.wbuopu(665)).ToString(yqbauu.wbuopr(168986)).GetHashCode();
				// ToArray().Count() is just the string's length: the digits of the hash, plus one
				// for a minus sign, plus the suffix. int.ToString yields 1 to 11 characters; 0
				// gives "0" and -2147483648 gives 11. Every step compares this length with the
				// same lookup, wbuopu(4). If the length is shorter, the method returns and no
				// later step runs.
				if ((hash.ToString() + yqbauu.wbuopr(169184)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			// Reached when the seed skipped the block or passed the length check. The seed handed
			// on may already have been changed by the XOR above.
			SeedStep02.Advance(seed, text, context);
		}
    }

    internal static class SeedStep02
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			// This reduction also brings back into range any value that the previous step's XOR
			// pushed above this modulus.
			seed %= (ulong)yqbauv.wbuopu(666);
			if (seed < (ulong)yqbauv.wbuopu(667))
			{
				// A remainder below the bound selects the XOR path. With a divisor of 5 and a
				// bound of 2, for example, remainders 0 and 1 mix the seed, while 2 to 4 leave it
				// as it is.
				if (seed % (ulong)yqbauv.wbuopu(259) < (ulong)yqbauv.wbuopu(33)) seed ^= (ulong)yqbauv.wbuopu(668);
				int hash = (seed % (ulong)yqbauv.wbuopu(669)).ToString(yqbauu.wbuopr(169191)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(169153)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep03.Advance(seed, text, context);
		}
    }

    internal static class SeedStep03
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(670);
			if (seed < (ulong)yqbauv.wbuopu(671))
			{
				if (seed % (ulong)yqbauv.wbuopu(232) < (ulong)yqbauv.wbuopu(104)) seed ^= (ulong)yqbauv.wbuopu(672);
				// The lookup argument given to wbuopr changes from step to step, so each step may
				// format its remainder in its own way before hashing.
				int hash = (seed % (ulong)yqbauv.wbuopu(673)).ToString(yqbauu.wbuopr(169132)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(169114)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep04.Advance(seed, text, context);
		}
    }

    internal static class SeedStep04
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(674);
			if (seed < (ulong)yqbauv.wbuopu(675))
			{
				if (seed % (ulong)yqbauv.wbuopu(676) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(677);
				int hash = (seed % (ulong)yqbauv.wbuopu(678)).ToString(yqbauu.wbuopr(169105)).GetHashCode();
				// The method is void, so an early return gives the caller no value or signal. A
				// caller cannot tell whether the chain finished.
				if ((hash.ToString() + yqbauu.wbuopr(174975)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep05.Advance(seed, text, context);
		}
    }

    internal static class SeedStep05
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(679);
			if (seed < (ulong)yqbauv.wbuopu(680))
			{
				if (seed % (ulong)yqbauv.wbuopu(681) < (ulong)yqbauv.wbuopu(5)) seed ^= (ulong)yqbauv.wbuopu(682);
				int hash = (seed % (ulong)yqbauv.wbuopu(237)).ToString(yqbauu.wbuopr(174966)).GetHashCode();
				// The hash is used only for the length of its text, so only its number of digits
				// and its sign affect the outcome, never its exact value.
				if ((hash.ToString() + yqbauu.wbuopr(174918)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep06.Advance(seed, text, context);
		}
    }

    internal static class SeedStep06
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(683);
			if (seed < (ulong)yqbauv.wbuopu(684))
			{
				// The divisor lookup wbuopu(114) is also used by SeedStep09, so a change to what
				// it returns alters the XOR test in both steps at once.
				if (seed % (ulong)yqbauv.wbuopu(114) < (ulong)yqbauv.wbuopu(19)) seed ^= (ulong)yqbauv.wbuopu(685);
				int hash = (seed % (ulong)yqbauv.wbuopu(686)).ToString(yqbauu.wbuopr(174941)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174909)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep07.Advance(seed, text, context);
		}
    }

    internal static class SeedStep07
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(687);
			if (seed < (ulong)yqbauv.wbuopu(688))
			{
				if (seed % (ulong)yqbauv.wbuopu(689) < (ulong)yqbauv.wbuopu(2)) seed ^= (ulong)yqbauv.wbuopu(690);
				int hash = (seed % (ulong)yqbauv.wbuopu(329)).ToString(yqbauu.wbuopr(174900)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174902)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep08.Advance(seed, text, context);
		}
    }

    internal static class SeedStep08
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(691);
			if (seed < (ulong)yqbauv.wbuopu(692))
			{
				if (seed % (ulong)yqbauv.wbuopu(693) < (ulong)yqbauv.wbuopu(19)) seed ^= (ulong)yqbauv.wbuopu(694);
				int hash = (seed % (ulong)yqbauv.wbuopu(695)).ToString(yqbauu.wbuopr(174849)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174855)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			// Because the mixed seed is what gets forwarded, the XOR choice made here changes
			// which branches every later step takes.
			SeedStep09.Advance(seed, text, context);
		}
    }

    internal static class SeedStep09
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(696);
			if (seed < (ulong)yqbauv.wbuopu(697))
			{
				// This step shares the divisor lookup wbuopu(114) with SeedStep06 but pairs it
				// with a different bound, so the two steps split the remainders differently.
				if (seed % (ulong)yqbauv.wbuopu(114) < (ulong)yqbauv.wbuopu(8)) seed ^= (ulong)yqbauv.wbuopu(698);
				int hash = (seed % (ulong)yqbauv.wbuopu(137)).ToString(yqbauu.wbuopr(174879)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174871)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep10.Advance(seed, text, context);
		}
    }

    internal static class SeedStep10
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(699);
			if (seed < (ulong)yqbauv.wbuopu(700))
			{
				// Here wbuopu(4) is both the remainder bound and the minimum length below, so
				// changing that one lookup moves both tests together.
				if (seed % (ulong)yqbauv.wbuopu(701) < (ulong)yqbauv.wbuopu(4)) seed ^= (ulong)yqbauv.wbuopu(702);
				int hash = (seed % (ulong)yqbauv.wbuopu(703)).ToString(yqbauu.wbuopr(175085)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(175101)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep11.Advance(seed, text, context);
		}
    }

    internal static class SeedStep11
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(704);
			if (seed < (ulong)yqbauv.wbuopu(705))
			{
				if (seed % (ulong)yqbauv.wbuopu(387) < (ulong)yqbauv.wbuopu(4)) seed ^= (ulong)yqbauv.wbuopu(706);
				int hash = (seed % (ulong)yqbauv.wbuopu(333)).ToString(yqbauu.wbuopr(175092)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(175071)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep12.Advance(seed, text, context);
		}
    }

    internal static class SeedStep12
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			// No step catches exceptions, so a zero modulus or a format error here passes up
			// through every earlier Advance frame to the caller of SeedStep01.
			seed %= (ulong)yqbauv.wbuopu(707);
			if (seed < (ulong)yqbauv.wbuopu(708))
			{
				if (seed % (ulong)yqbauv.wbuopu(709) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(710);
				int hash = (seed % (ulong)yqbauv.wbuopu(711)).ToString(yqbauu.wbuopr(175063)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(175021)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep13.Advance(seed, text, context);
		}
    }

    internal static class SeedStep13
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(712);
			if (seed < (ulong)yqbauv.wbuopu(713))
			{
				// The threshold test above looks only at the reduced seed; the value after the XOR
				// is never compared with this step's threshold.
				if (seed % (ulong)yqbauv.wbuopu(714) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(715);
				int hash = (seed % (ulong)yqbauv.wbuopu(716)).ToString(yqbauu.wbuopr(175012)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(175014)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep14.Advance(seed, text, context);
		}
    }

    internal static class SeedStep14
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(717);
			if (seed < (ulong)yqbauv.wbuopu(718))
			{
				if (seed % (ulong)yqbauv.wbuopu(527) < (ulong)yqbauv.wbuopu(7)) seed ^= (ulong)yqbauv.wbuopu(719);
				int hash = (seed % (ulong)yqbauv.wbuopu(258)).ToString(yqbauu.wbuopr(174990)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174665)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep15.Advance(seed, text, context);
		}
    }

    internal static class SeedStep15
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(720);
			if (seed < (ulong)yqbauv.wbuopu(721))
			{
				if (seed % (ulong)yqbauv.wbuopu(347) < (ulong)yqbauv.wbuopu(7)) seed ^= (ulong)yqbauv.wbuopu(722);
				// The suffix added before measuring the length also comes from a per-step lookup,
				// so it shifts how many hash digits are needed to pass.
				int hash = (seed % (ulong)yqbauv.wbuopu(320)).ToString(yqbauu.wbuopr(174656)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174684)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep16.Advance(seed, text, context);
		}
    }

    internal static class SeedStep16
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(723);
			if (seed < (ulong)yqbauv.wbuopu(724))
			{
				if (seed % (ulong)yqbauv.wbuopu(725) < (ulong)yqbauv.wbuopu(33)) seed ^= (ulong)yqbauv.wbuopu(726);
				int hash = (seed % (ulong)yqbauv.wbuopu(727)).ToString(yqbauu.wbuopr(174675)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174634)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep17.Advance(seed, text, context);
		}
    }

    internal static class SeedStep17
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(728);
			if (seed < (ulong)yqbauv.wbuopu(729))
			{
				if (seed % (ulong)yqbauv.wbuopu(730) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(731);
				int hash = (seed % (ulong)yqbauv.wbuopu(264)).ToString(yqbauu.wbuopr(174625)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174610)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			// Forwarding is a plain call, so each step adds one stack frame. A full run is thirty
			// nested Advance calls plus the final rfvcvv call.
			SeedStep18.Advance(seed, text, context);
		}
    }

    internal static class SeedStep18
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(732);
			if (seed < (ulong)yqbauv.wbuopu(733))
			{
				if (seed % (ulong)yqbauv.wbuopu(734) < (ulong)yqbauv.wbuopu(7)) seed ^= (ulong)yqbauv.wbuopu(735);
				int hash = (seed % (ulong)yqbauv.wbuopu(517)).ToString(yqbauu.wbuopr(174825)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174831)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep19.Advance(seed, text, context);
		}
    }

    internal static class SeedStep19
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(736);
			if (seed < (ulong)yqbauv.wbuopu(737))
			{
				if (seed % (ulong)yqbauv.wbuopu(738) < (ulong)yqbauv.wbuopu(33)) seed ^= (ulong)yqbauv.wbuopu(313);
				int hash = (seed % (ulong)yqbauv.wbuopu(424)).ToString(yqbauu.wbuopr(174822)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174832)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep20.Advance(seed, text, context);
		}
    }

    internal static class SeedStep20
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(739);
			if (seed < (ulong)yqbauv.wbuopu(740))
			{
				// As in SeedStep10 and SeedStep11, the remainder bound here is the same lookup as
				// the length bound.
				if (seed % (ulong)yqbauv.wbuopu(741) < (ulong)yqbauv.wbuopu(4)) seed ^= (ulong)yqbauv.wbuopu(742);
				int hash = (seed % (ulong)yqbauv.wbuopu(311)).ToString(yqbauu.wbuopr(174774)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174744)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep21.Advance(seed, text, context);
		}
    }

    internal static class SeedStep21
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(743);
			// The threshold uses lookup 130 while the modulus uses 743. If the threshold is not
			// below the modulus, every reduced seed enters the block and every seed is exposed to
			// the early return.
			if (seed < (ulong)yqbauv.wbuopu(130))
			{
				if (seed % (ulong)yqbauv.wbuopu(328) < (ulong)yqbauv.wbuopu(85)) seed ^= (ulong)yqbauv.wbuopu(744);
				int hash = (seed % (ulong)yqbauv.wbuopu(414)).ToString(yqbauu.wbuopr(174751)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174373)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep22.Advance(seed, text, context);
		}
    }

    internal static class SeedStep22
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(745);
			if (seed < (ulong)yqbauv.wbuopu(746))
			{
				if (seed % (ulong)yqbauv.wbuopu(747) < (ulong)yqbauv.wbuopu(2)) seed ^= (ulong)yqbauv.wbuopu(748);
				int hash = (seed % (ulong)yqbauv.wbuopu(749)).ToString(yqbauu.wbuopr(174396)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174569)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep23.Advance(seed, text, context);
		}
    }

    internal static class SeedStep23
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(750);
			if (seed < (ulong)yqbauv.wbuopu(751))
			{
				if (seed % (ulong)yqbauv.wbuopu(752) < (ulong)yqbauv.wbuopu(7)) seed ^= (ulong)yqbauv.wbuopu(753);
				int hash = (seed % (ulong)yqbauv.wbuopu(273)).ToString(yqbauu.wbuopr(174560)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174564)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep24.Advance(seed, text, context);
		}
    }

    internal static class SeedStep24
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(754);
			if (seed < (ulong)yqbauv.wbuopu(755))
			{
				// The remainder bound again reuses wbuopu(4), the same lookup that sets the
				// minimum length in every step.
				if (seed % (ulong)yqbauv.wbuopu(155) < (ulong)yqbauv.wbuopu(4)) seed ^= (ulong)yqbauv.wbuopu(756);
				int hash = (seed % (ulong)yqbauv.wbuopu(757)).ToString(yqbauu.wbuopr(174587)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174504)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep25.Advance(seed, text, context);
		}
    }

    internal static class SeedStep25
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(758);
			if (seed < (ulong)yqbauv.wbuopu(759))
			{
				if (seed % (ulong)yqbauv.wbuopu(760) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(761);
				int hash = (seed % (ulong)yqbauv.wbuopu(762)).ToString(yqbauu.wbuopr(174496)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174522)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep26.Advance(seed, text, context);
		}
    }

    internal static class SeedStep26
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(763);
			if (seed < (ulong)yqbauv.wbuopu(764))
			{
				// The divisor lookup wbuopu(765) also appears in SeedStep28. There it is paired
				// with a different bound and XOR operand, so the two steps mix different seeds.
				if (seed % (ulong)yqbauv.wbuopu(765) < (ulong)yqbauv.wbuopu(104)) seed ^= (ulong)yqbauv.wbuopu(766);
				int hash = (seed % (ulong)yqbauv.wbuopu(767)).ToString(yqbauu.wbuopr(174514)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174485)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep27.Advance(seed, text, context);
		}
    }

    internal static class SeedStep27
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(768);
			if (seed < (ulong)yqbauv.wbuopu(769))
			{
				if (seed % (ulong)yqbauv.wbuopu(316) < (ulong)yqbauv.wbuopu(5)) seed ^= (ulong)yqbauv.wbuopu(770);
				// The hashed remainder here is taken by wbuopu(11), so this step formats a value
				// from a range set by that lookup.
				int hash = (seed % (ulong)yqbauv.wbuopu(11)).ToString(yqbauu.wbuopr(174188)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174183)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep28.Advance(seed, text, context);
		}
    }

    internal static class SeedStep28
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(771);
			if (seed < (ulong)yqbauv.wbuopu(772))
			{
				if (seed % (ulong)yqbauv.wbuopu(765) < (ulong)yqbauv.wbuopu(5)) seed ^= (ulong)yqbauv.wbuopu(773);
				int hash = (seed % (ulong)yqbauv.wbuopu(295)).ToString(yqbauu.wbuopr(174206)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174199)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep29.Advance(seed, text, context);
		}
    }

    internal static class SeedStep29
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(774);
			if (seed < (ulong)yqbauv.wbuopu(775))
			{
				// Like every step, a seed skips the XOR when its remainder is at or above the
				// bound, and then goes straight to hashing.
				if (seed % (ulong)yqbauv.wbuopu(776) < (ulong)yqbauv.wbuopu(34)) seed ^= (ulong)yqbauv.wbuopu(777);
				int hash = (seed % (ulong)yqbauv.wbuopu(501)).ToString(yqbauu.wbuopr(174158)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174094)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			SeedStep30.Advance(seed, text, context);
		}
    }

    internal static class SeedStep30
    {
		internal static void Advance(ulong seed, string text, yqbajf context)
		{
			seed %= (ulong)yqbauv.wbuopu(778);
			if (seed < (ulong)yqbauv.wbuopu(779))
			{
				if (seed % (ulong)yqbauv.wbuopu(780) < (ulong)yqbauv.wbuopu(104)) seed ^= (ulong)yqbauv.wbuopu(781);
				int hash = (seed % (ulong)yqbauv.wbuopu(782)).ToString(yqbauu.wbuopr(174085)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(174335)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
			// The last step calls yqbamm.rfvcvv instead of another SeedStep. It passes the final
			// seed and the unchanged text and context, so rfvcvv runs at most once per entry at
			// SeedStep01, and only when no step returned early. Any exception from rfvcvv passes
			// up through all thirty frames.
			yqbamm.rfvcvv(seed, text, context);
		}
    }
}
