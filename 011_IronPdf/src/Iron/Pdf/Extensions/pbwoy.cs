/*
 * Two chains of static stages pass a ulong seed forward; each stage narrows it by a modulus,
 * sometimes XORs it, and then either stops early on a string-length test or hands the value to the
 * next stage. The Advance chain runs LicenseProbeStage01 through LicenseProbeStage13 and ends in
 * LicenseProbeFinalStage.Complete, which calls pbwpei.glpgbd with the key and context unless its
 * static isSettled flag is set. The Check chain starts in LicenseValidator.Validate, runs
 * LicenseCheckStage01 through LicenseCheckStage15, and returns either an early constant or the
 * result of pbwozo.kmebxr. Every divisor, threshold, XOR mask and format string comes from a
 * pbwwgu.bsxpkb or pbwwgt.bsxpjy lookup, so the path a seed takes depends on the values those
 * lookups return.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseProbeStage01
	{
		/// <summary>
		/// The seed is passed by value, so each reduction and XOR below changes only this stage's
		/// copy. The reduced value is what LicenseProbeStage02 receives, while licenseKey and
		/// licenseContext pass through untouched.
		/// </summary>
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			// Reducing first keeps the seed below the looked-up divisor before the threshold test;
			// for example, a seed of 25 with a divisor of 7 becomes 4. A divisor of zero would
			// throw DivideByZeroException here, and the Advance chain has no catch of its own.
			seed %= (ulong)pbwwgu.bsxpkb(717);
			if (seed < (ulong)pbwwgu.bsxpkb(718))
			{
				// The XOR is applied only when the seed's remainder falls below a second looked-up
				// bound. The XORed value may exceed the next stage's divisor, which is why every
				// stage starts with its own modulus.
				if (seed % (ulong)pbwwgu.bsxpkb(719) < (ulong)pbwwgu.bsxpkb(19))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(270);
				}
				// string.GetHashCode on .NET Core differs between process runs, so the number of
				// digits in probe, and with it the early return below, can vary from run to run
				// for the same seed.
				int probe = (seed % (ulong)pbwwgu.bsxpkb(720)).ToString(pbwwgt.bsxpjy(121910)).GetHashCode();
				// ToArray().Count() is just the character count of the hash's decimal text plus
				// the suffix. A negative hash adds a minus sign, so -1234 contributes five
				// characters. The stage returns without forwarding only when that total is under
				// bsxpkb(5).
				if ((probe.ToString() + pbwwgt.bsxpjy(121964)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			// Control reaches the next stage when the seed is at or above the threshold, or when
			// the length test passes; this call is the only way forward.
			LicenseProbeStage02.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage02
	{
		/// <summary>
		/// This stage follows the same pattern as LicenseProbeStage01 with different lookup
		/// indices. An early return here ends the whole Advance chain, so
		/// LicenseProbeFinalStage.Complete is not reached on that call.
		/// </summary>
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(721);
			if (seed < (ulong)pbwwgu.bsxpkb(722))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(197) < (ulong)pbwwgu.bsxpkb(4))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(723);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(169)).ToString(pbwwgt.bsxpjy(121959)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(121979)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage03.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage03
	{
		/// <summary>
		/// Stages differ only in the indices they pass to bsxpkb and bsxpjy. Changing one index
		/// shifts which seeds return early at that stage without affecting earlier stages.
		/// </summary>
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(724);
			if (seed < (ulong)pbwwgu.bsxpkb(725))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(726) < (ulong)pbwwgu.bsxpkb(18))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(383);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(180)).ToString(pbwwgt.bsxpjy(121993)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122004)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage04.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage04
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			// The seed arriving here is whatever Stage03 left, possibly XORed, so it is reduced
			// again before any comparison.
			seed %= (ulong)pbwwgu.bsxpkb(727);
			if (seed < (ulong)pbwwgu.bsxpkb(728))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(324) < (ulong)pbwwgu.bsxpkb(4))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(729);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(146)).ToString(pbwwgt.bsxpjy(122031)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122074)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage05.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage05
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(730);
			if (seed < (ulong)pbwwgu.bsxpkb(731))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(732) < (ulong)pbwwgu.bsxpkb(8))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(733);
				}
				// Here too the early exit depends on the hash's digit count, so it shares the
				// run-to-run variation described for Stage01.
				int probe = (seed % (ulong)pbwwgu.bsxpkb(734)).ToString(pbwwgt.bsxpjy(122077)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122070)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage06.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage06
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(735);
			if (seed < (ulong)pbwwgu.bsxpkb(736))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(737) < (ulong)pbwwgu.bsxpkb(8))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(738);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(739)).ToString(pbwwgt.bsxpjy(122088)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122082)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage07.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage07
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			// The threshold and the XOR bound use separate lookups, so a seed can pass the
			// threshold and still skip the XOR.
			seed %= (ulong)pbwwgu.bsxpkb(740);
			if (seed < (ulong)pbwwgu.bsxpkb(741))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(742) < (ulong)pbwwgu.bsxpkb(45))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(743);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(744)).ToString(pbwwgt.bsxpjy(122108)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122126)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage08.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage08
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(745);
			if (seed < (ulong)pbwwgu.bsxpkb(746))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(655) < (ulong)pbwwgu.bsxpkb(45))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(747);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(748)).ToString(pbwwgt.bsxpjy(122118)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122136)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage09.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage09
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(749);
			if (seed < (ulong)pbwwgu.bsxpkb(750))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(751) < (ulong)pbwwgu.bsxpkb(19))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(752);
				}
				// Only the format string and the suffix index change between stages; the length
				// limit is always bsxpkb(5).
				int probe = (seed % (ulong)pbwwgu.bsxpkb(753)).ToString(pbwwgt.bsxpjy(122134)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122172)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage10.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage10
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(754);
			if (seed < (ulong)pbwwgu.bsxpkb(755))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(756) < (ulong)pbwwgu.bsxpkb(95))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(757);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(758)).ToString(pbwwgt.bsxpjy(122164)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122184)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage11.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage11
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			// Stage11 uses bsxpkb(2) as its XOR bound, a different lookup from the neighbouring
			// stages.
			seed %= (ulong)pbwwgu.bsxpkb(759);
			if (seed < (ulong)pbwwgu.bsxpkb(760))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(761) < (ulong)pbwwgu.bsxpkb(2))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(762);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(763)).ToString(pbwwgt.bsxpjy(122219)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122223)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			LicenseProbeStage12.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage12
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(764);
			if (seed < (ulong)pbwwgu.bsxpkb(765))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(353) < (ulong)pbwwgu.bsxpkb(18))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(766);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(767)).ToString(pbwwgt.bsxpjy(122214)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122252)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			// Stage12 forwards to Stage13, which is the last stage before Complete.
			LicenseProbeStage13.Advance(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeStage13
	{
		internal static void Advance(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(768);
			if (seed < (ulong)pbwwgu.bsxpkb(769))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(770) < (ulong)pbwwgu.bsxpkb(95))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(771);
				}
				int probe = (seed % (ulong)pbwwgu.bsxpkb(175)).ToString(pbwwgt.bsxpjy(122247)).GetHashCode();
				if ((probe.ToString() + pbwwgt.bsxpjy(122267)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return;
				}
			}
			// Complete receives whatever seed survived all thirteen reductions and XORs, along
			// with the unchanged key and context.
			LicenseProbeFinalStage.Complete(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseProbeFinalStage
	{
		/// <summary>
		/// This flag is shared across all calls. Once Complete sets it to true, Complete never sets
		/// it back, so every later Complete call returns before reaching pbwpei.glpgbd.
		/// </summary>
		internal static bool isSettled;

		internal static void Complete(ulong seed, string licenseKey, pbwove licenseContext)
		{
			// DateTime.Now.Millisecond adds 0 to 999, so probe also depends on the wall clock at
			// the moment of the call.
			seed += (ulong)DateTime.Now.Millisecond;
			// probe joins the seed's default decimal text, the key and two looked-up pieces; a
			// null licenseKey concatenates as an empty string.
			string probe = seed + pbwwgt.bsxpjy(122298) + licenseKey + pbwwgt.bsxpjy(122302);
			if (!isSettled)
			{
				// The flag becomes true only if the concatenation equals the seed formatted with
				// the looked-up format string. The comparison is skipped once the flag is already
				// true.
				isSettled = probe == seed.ToString(pbwwgt.bsxpjy(122334));
			}
			if (isSettled)
			{
				return;
			}
			// This line runs only while isSettled is false, and it passes the key and context to
			// pbwpei.glpgbd unchanged.
			pbwpei.glpgbd(licenseKey, licenseContext);
		}
	}
	internal static class LicenseValidator
	{
		/// <summary>
		/// Validate returns whatever the Check chain yields: either an early constant from one of
		/// its stages or the result of pbwozo.kmebxr.
		/// </summary>
		public static bool Validate(string licenseKey, pbwove licenseContext)
		{
			try
			{
				// The starting seed is a fixed lookup, and no clock or hash code enters the Check
				// chain. The path through the stages is therefore repeatable for as long as the
				// lookups return the same values.
				ulong seed = (ulong)pbwwgu.bsxpkb(772);
				return LicenseCheckStage01.Check(seed, licenseKey, licenseContext);
			}
			catch (Exception ex)
			{
				// Any exception from the chain becomes a LicensingException carrying the context.
				// That includes a DivideByZeroException from a zero divisor and anything thrown by
				// pbwozo.kmebxr. Only the message text is kept: a null message becomes an empty
				// string and surrounding whitespace is trimmed.
				throw new LicensingException(licenseContext, (ex.Message ?? "").Trim());
			}
		}
	}
	internal static class LicenseCheckStage01
	{
		/// <summary>
		/// This works like the Advance stages but returns a bool. An early exit yields bsxpkb(1) !=
		/// 0; otherwise the next stage's answer is returned unchanged.
		/// </summary>
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(773);
			// The comparison is done in decimal, which holds every ulong exactly, so the test
			// matches a plain integer comparison even for seeds above long.MaxValue.
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(101)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(24) < (ulong)pbwwgu.bsxpkb(256))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(774);
				}
				// Unlike the Advance chain, no hash is taken: probe is the remainder formatted
				// with a looked-up format string, so its length depends only on the seed and that
				// format.
				string probe = (seed % (ulong)pbwwgu.bsxpkb(775)).ToString(pbwwgt.bsxpjy(122332));
				if ((probe + pbwwgt.bsxpjy(122320)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					// Every early exit in the Check chain uses the same index 1, so every stage
					// that stops early returns the same bool.
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage02.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage02
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(776);
			// Each Check stage converts its own threshold lookup to decimal, so a negative lookup
			// value makes the test false for every seed.
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(20)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(302) < (ulong)pbwwgu.bsxpkb(88))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(777);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(778)).ToString(pbwwgt.bsxpjy(121358));
				if ((probe + pbwwgt.bsxpjy(121346)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage03.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage03
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(779);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(16)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(164) < (ulong)pbwwgu.bsxpkb(113))
				{
					// The XOR mask is applied after the modulus, so Stage04 must reduce the result
					// again before comparing it.
					seed ^= (ulong)pbwwgu.bsxpkb(780);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(781)).ToString(pbwwgt.bsxpjy(121361));
				if ((probe + pbwwgt.bsxpjy(121407)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage04.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage04
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(782);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(102)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(195) < (ulong)pbwwgu.bsxpkb(135))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(783);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(784)).ToString(pbwwgt.bsxpjy(121410));
				if ((probe + pbwwgt.bsxpjy(121414)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage05.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage05
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(785);
			// The pattern is unchanged from Stage01; only the lookup indices differ, and with them
			// which seeds exit here.
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(162)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(136) < (ulong)pbwwgu.bsxpkb(35))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(786);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(787)).ToString(pbwwgt.bsxpjy(121458));
				if ((probe + pbwwgt.bsxpjy(121462)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage06.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage06
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(788);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(127)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(83) < (ulong)pbwwgu.bsxpkb(24))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(789);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(790)).ToString(pbwwgt.bsxpjy(121517));
				if ((probe + pbwwgt.bsxpjy(121505)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage07.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage07
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(791);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(33)))
			{
				// Stage05 and Stage07 use the same XOR bound, bsxpkb(35), with different divisors
				// and masks.
				if (seed % (ulong)pbwwgu.bsxpkb(231) < (ulong)pbwwgu.bsxpkb(35))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(792);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(793)).ToString(pbwwgt.bsxpjy(121524));
				if ((probe + pbwwgt.bsxpjy(121554)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage08.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage08
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(794);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(158)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(305) < (ulong)pbwwgu.bsxpkb(228))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(795);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(796)).ToString(pbwwgt.bsxpjy(121569));
				if ((probe + pbwwgt.bsxpjy(121573)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage09.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage09
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(797);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(38)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(316) < (ulong)pbwwgu.bsxpkb(93))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(798);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(799)).ToString(pbwwgt.bsxpjy(121618));
				if ((probe + pbwwgt.bsxpjy(121622)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage10.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage10
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(800);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(99)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(306) < (ulong)pbwwgu.bsxpkb(10))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(801);
				}
				// Here the remainder divisor is bsxpkb(33), the same index Stage07 uses as its
				// threshold.
				string probe = (seed % (ulong)pbwwgu.bsxpkb(33)).ToString(pbwwgt.bsxpjy(121636));
				if ((probe + pbwwgt.bsxpjy(121661)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage11.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage11
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(802);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(51)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(63) < (ulong)pbwwgu.bsxpkb(30))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(803);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(804)).ToString(pbwwgt.bsxpjy(121664));
				if ((probe + pbwwgt.bsxpjy(121687)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage12.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage12
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(805);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(138)))
			{
				// A seed that exits early here never reaches pbwozo.kmebxr, so later stages cannot
				// change the result.
				if (seed % (ulong)pbwwgu.bsxpkb(338) < (ulong)pbwwgu.bsxpkb(18))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(806);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(807)).ToString(pbwwgt.bsxpjy(121722));
				if ((probe + pbwwgt.bsxpjy(121726)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage13.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage13
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(808);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(119)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(145) < (ulong)pbwwgu.bsxpkb(202))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(809);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(810)).ToString(pbwwgt.bsxpjy(121740));
				if ((probe + pbwwgt.bsxpjy(121749)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage14.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage14
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(811);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(132)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(76) < (ulong)pbwwgu.bsxpkb(207))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(812);
				}
				// As in every Check stage, the length limit is bsxpkb(5) and applies to the
				// formatted remainder plus the suffix.
				string probe = (seed % (ulong)pbwwgu.bsxpkb(813)).ToString(pbwwgt.bsxpjy(121784));
				if ((probe + pbwwgt.bsxpjy(121782)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			return LicenseCheckStage15.Check(seed, licenseKey, licenseContext);
		}
	}
	internal static class LicenseCheckStage15
	{
		internal static bool Check(ulong seed, string licenseKey, pbwove licenseContext)
		{
			seed %= (ulong)pbwwgu.bsxpkb(814);
			if ((decimal)seed < new decimal(pbwwgu.bsxpkb(13)))
			{
				if (seed % (ulong)pbwwgu.bsxpkb(333) < (ulong)pbwwgu.bsxpkb(161))
				{
					seed ^= (ulong)pbwwgu.bsxpkb(815);
				}
				string probe = (seed % (ulong)pbwwgu.bsxpkb(816)).ToString(pbwwgt.bsxpjy(121796));
				if ((probe + pbwwgt.bsxpjy(121835)).ToArray().Count() < pbwwgu.bsxpkb(5))
				{
					return pbwwgu.bsxpkb(1) != 0;
				}
			}
			// The last stage hands the fully reduced seed, the key and the context to
			// pbwozo.kmebxr, and Validate returns that result whenever no stage exits early.
			return pbwozo.kmebxr(seed, licenseKey, licenseContext);
		}
	}
}
