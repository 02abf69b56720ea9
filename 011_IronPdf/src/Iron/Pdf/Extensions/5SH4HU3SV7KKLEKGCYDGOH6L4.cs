/*
 * Decides whether a license key passes by running a numeric seed through a fixed chain of static
 * stage classes. Each stage reduces the seed by a modulus, may return early, and otherwise passes
 * the seed, key and context to the next stage. LicenseKeyValidator starts the longer chain, which
 * ends in LicenseCheckFinalStage and then esmdxr.sqmulh. DetailedLicenseKeyValidator starts a
 * three-stage chain that also carries an out message and ends in esmdtk.sxdtne. Both entry points
 * turn any exception from their chain into a LicensingException, and the static flags used here
 * are shared process-wide and never reset.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseUsageNotifier
	{
		/// <summary>
		/// Process-wide flag read and written only by Notify. Once it is true, every later call
		/// returns before reaching esmdxr.sqmulj.
		/// </summary>
		internal static bool suppressed;
		/// <summary>
		/// Adds the current millisecond (0 to 999) to seed, builds a probe string from the seed,
		/// the key and two looked-up fragments, and compares it with a formatted form of the seed.
		/// Under C#'s default unchecked arithmetic, a seed within 999 of ulong.MaxValue wraps
		/// around instead of throwing.
		/// </summary>
		internal static void Notify(ulong seed, string licenseKey, esmdon context)
		{
			seed += (ulong)System.DateTime.Now.Millisecond;
			string probe = seed.ToString() + esmecw.sdlaot(193588) + licenseKey + esmecw.sdlaot(193563);
			// The comparison only runs while the flag is false, so a true flag can never be
			// recomputed back to false.
			if (!suppressed)
			{
				suppressed = probe == seed.ToString(esmecw.sdlaot(193558));
			}
			if (suppressed)
			{
				return;
			}
			// Reached only while the flag is still false. The key and context are forwarded
			// unchanged.
			esmdxr.sqmulj(licenseKey, context);
		}
	}
	internal static class LicenseKeyValidator
	{
		/// <summary>
		/// Starts the chain at LicenseCheckStage01 with a fixed seed from esmecx.sdlaow and returns
		/// the chain's result as is. Any exception raised along the chain, including from
		/// esmdxr.sqmulh, is rethrown as a LicensingException for context. A null message becomes
		/// an empty string before Trim, so the new exception never gets null text.
		/// </summary>
		public static bool IsValid(string licenseKey, esmdon context)
		{
			try
			{
				ulong seed = (ulong)esmecx.sdlaow(879);
				return LicenseCheckStage01.Check(seed, licenseKey, context);
			}
			catch (System.Exception error)
			{
				throw new IronSoftware.Exceptions.LicensingException(context, (error.Message ?? "").Trim());
			}
		}
	}
	/// <summary>
	/// Each numbered stage from 01 to 23 follows the same steps with its own looked-up constants:
	/// reduce, compare, optionally XOR, format, and either return early or hand on. Constants come
	/// from esmecx.sdlaow and strings from esmecw.sdlaot, so a stage's thresholds cannot be read
	/// from this code.
	/// </summary>
	internal static class LicenseCheckStage01
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			// After this step, seed is below the modulus. If the looked-up modulus were zero, the
			// % would throw DivideByZeroException, which IsValid wraps in a LicensingException.
			seed %= (ulong)esmecx.sdlaow(880);
			// esmecx.sdlaow returns an int here, as its use in Length comparisons and Substring
			// shows. Comparing through decimal keeps a negative threshold meaningful, whereas
			// casting it to ulong would wrap it to a huge value.
			if ((decimal)seed < esmecx.sdlaow(123))
			{
				// Only seeds in the lower band pass through the XOR decision. Seeds at or above
				// the threshold skip straight to the next stage.
				if (seed % (ulong)esmecx.sdlaow(398) < (ulong)esmecx.sdlaow(122))
				{
					// The XOR can push seed above the modulus just applied. The next stage's own
					// reduction brings it back into range.
					seed ^= (ulong)esmecx.sdlaow(881);
				}
				// Formats the remainder with a looked-up format string. Only the length of the
				// resulting text matters to the test below.
				string digits = (seed % (ulong)esmecx.sdlaow(882)).ToString(esmecw.sdlaot(193556));
				// When this holds, the stage returns esmecx.sdlaow(0) != 0, a value that does not
				// depend on the key, and later stages are skipped.
				if ((digits + esmecw.sdlaot(193549)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			// Forwards the seed after reduction and any XOR, together with the untouched key and
			// context.
			return LicenseCheckStage02.Check(seed, licenseKey, context);
		}
	}
	/// <summary>
	/// Second link in the plain chain. It shares the XOR-branch bound index 199 with stage 18.
	/// </summary>
	internal static class LicenseCheckStage02
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(883);
			if ((decimal)seed < esmecx.sdlaow(48))
			{
				if (seed % (ulong)esmecx.sdlaow(14) < (ulong)esmecx.sdlaow(199))
				{
					seed ^= (ulong)esmecx.sdlaow(884);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(885)).ToString(esmecw.sdlaot(193633));
				if ((digits + esmecw.sdlaot(193637)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage03.Check(seed, licenseKey, context);
		}
	}
	/// <summary>
	/// Uses the same compare-threshold index, 165, as stage 07. Its reduction modulus is different,
	/// though.
	/// </summary>
	internal static class LicenseCheckStage03
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(886);
			if ((decimal)seed < esmecx.sdlaow(165))
			{
				if (seed % (ulong)esmecx.sdlaow(49) < (ulong)esmecx.sdlaow(126))
				{
					seed ^= (ulong)esmecx.sdlaow(887);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(888)).ToString(esmecw.sdlaot(193603));
				if ((digits + esmecw.sdlaot(193972)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage04.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage04
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(889);
			if ((decimal)seed < esmecx.sdlaow(169))
			{
				if (seed % (ulong)esmecx.sdlaow(268) < (ulong)esmecx.sdlaow(239))
				{
					seed ^= (ulong)esmecx.sdlaow(890);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(891)).ToString(esmecw.sdlaot(193920));
				if ((digits + esmecw.sdlaot(194041)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage05.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage05
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(892);
			if ((decimal)seed < esmecx.sdlaow(50))
			{
				if (seed % (ulong)esmecx.sdlaow(161) < (ulong)esmecx.sdlaow(295))
				{
					seed ^= (ulong)esmecx.sdlaow(893);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(894)).ToString(esmecw.sdlaot(194013));
				if ((digits + esmecw.sdlaot(193985)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage06.Check(seed, licenseKey, context);
		}
	}
	/// <summary>
	/// Shares the compare-threshold index 63 with stage 10. Like every stage, it takes its modulus,
	/// XOR key and format string from its own indices.
	/// </summary>
	internal static class LicenseCheckStage06
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(895);
			if ((decimal)seed < esmecx.sdlaow(63))
			{
				if (seed % (ulong)esmecx.sdlaow(92) < (ulong)esmecx.sdlaow(108))
				{
					seed ^= (ulong)esmecx.sdlaow(896);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(897)).ToString(esmecw.sdlaot(193824));
				if ((digits + esmecw.sdlaot(193828)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage07.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage07
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(898);
			if ((decimal)seed < esmecx.sdlaow(165))
			{
				if (seed % (ulong)esmecx.sdlaow(228) < (ulong)esmecx.sdlaow(157))
				{
					seed ^= (ulong)esmecx.sdlaow(899);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(900)).ToString(esmecw.sdlaot(193794));
				if ((digits + esmecw.sdlaot(193798)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage08.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage08
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(901);
			if ((decimal)seed < esmecx.sdlaow(164))
			{
				if (seed % (ulong)esmecx.sdlaow(219) < (ulong)esmecx.sdlaow(240))
				{
					seed ^= (ulong)esmecx.sdlaow(902);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(903)).ToString(esmecw.sdlaot(193900));
				if ((digits + esmecw.sdlaot(193888)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage09.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage09
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(904);
			if ((decimal)seed < esmecx.sdlaow(160))
			{
				if (seed % (ulong)esmecx.sdlaow(181) < (ulong)esmecx.sdlaow(127))
				{
					seed ^= (ulong)esmecx.sdlaow(905);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(906)).ToString(esmecw.sdlaot(193870));
				if ((digits + esmecw.sdlaot(193858)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage10.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage10
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(907);
			if ((decimal)seed < esmecx.sdlaow(63))
			{
				if (seed % (ulong)esmecx.sdlaow(232) < (ulong)esmecx.sdlaow(65))
				{
					seed ^= (ulong)esmecx.sdlaow(908);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(909)).ToString(esmecw.sdlaot(194219));
				if ((digits + esmecw.sdlaot(194223)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage11.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage11
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(910);
			if ((decimal)seed < esmecx.sdlaow(74))
			{
				if (seed % (ulong)esmecx.sdlaow(340) < (ulong)esmecx.sdlaow(25))
				{
					seed ^= (ulong)esmecx.sdlaow(911);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(912)).ToString(esmecw.sdlaot(194197));
				if ((digits + esmecw.sdlaot(194185)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage12.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage12
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(913);
			if ((decimal)seed < esmecx.sdlaow(99))
			{
				if (seed % (ulong)esmecx.sdlaow(383) < (ulong)esmecx.sdlaow(50))
				{
					seed ^= (ulong)esmecx.sdlaow(914);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(915)).ToString(esmecw.sdlaot(194295));
				if ((digits + esmecw.sdlaot(194283)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage13.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage13
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(916);
			if ((decimal)seed < esmecx.sdlaow(147))
			{
				if (seed % (ulong)esmecx.sdlaow(264) < (ulong)esmecx.sdlaow(81))
				{
					seed ^= (ulong)esmecx.sdlaow(917);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(918)).ToString(esmecw.sdlaot(194256));
				if ((digits + esmecw.sdlaot(194260)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage14.Check(seed, licenseKey, context);
		}
	}
	/// <summary>
	/// Shares the compare-threshold index 140 with stage 22. The remaining steps match stage 01.
	/// </summary>
	internal static class LicenseCheckStage14
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(919);
			if ((decimal)seed < esmecx.sdlaow(140))
			{
				if (seed % (ulong)esmecx.sdlaow(213) < (ulong)esmecx.sdlaow(234))
				{
					seed ^= (ulong)esmecx.sdlaow(920);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(921)).ToString(esmecw.sdlaot(194098));
				if ((digits + esmecw.sdlaot(194102)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage15.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage15
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(922);
			if ((decimal)seed < esmecx.sdlaow(57))
			{
				if (seed % (ulong)esmecx.sdlaow(135) < (ulong)esmecx.sdlaow(317))
				{
					seed ^= (ulong)esmecx.sdlaow(923);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(924)).ToString(esmecw.sdlaot(194077));
				if ((digits + esmecw.sdlaot(194065)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage16.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage16
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(925);
			if ((decimal)seed < esmecx.sdlaow(104))
			{
				if (seed % (ulong)esmecx.sdlaow(210) < (ulong)esmecx.sdlaow(34))
				{
					seed ^= (ulong)esmecx.sdlaow(926);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(927)).ToString(esmecw.sdlaot(194174));
				if ((digits + esmecw.sdlaot(194162)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage17.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage17
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(928);
			if ((decimal)seed < esmecx.sdlaow(33))
			{
				if (seed % (ulong)esmecx.sdlaow(97) < (ulong)esmecx.sdlaow(173))
				{
					seed ^= (ulong)esmecx.sdlaow(929);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(930)).ToString(esmecw.sdlaot(194136));
				if ((digits + esmecw.sdlaot(194140)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage18.Check(seed, licenseKey, context);
		}
	}
	/// <summary>
	/// Stages 18 and 19 compare against the same index, 44, but reduce by different moduli first.
	/// As a result, the same incoming seed can fall on different sides of the threshold in each.
	/// </summary>
	internal static class LicenseCheckStage18
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(931);
			if ((decimal)seed < esmecx.sdlaow(44))
			{
				if (seed % (ulong)esmecx.sdlaow(45) < (ulong)esmecx.sdlaow(199))
				{
					seed ^= (ulong)esmecx.sdlaow(932);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(933)).ToString(esmecw.sdlaot(194491));
				if ((digits + esmecw.sdlaot(194528)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage19.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage19
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(934);
			if ((decimal)seed < esmecx.sdlaow(44))
			{
				if (seed % (ulong)esmecx.sdlaow(280) < (ulong)esmecx.sdlaow(192))
				{
					seed ^= (ulong)esmecx.sdlaow(935);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(936)).ToString(esmecw.sdlaot(194500));
				if ((digits + esmecw.sdlaot(194360)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage20.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage20
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(937);
			if ((decimal)seed < esmecx.sdlaow(43))
			{
				if (seed % (ulong)esmecx.sdlaow(189) < (ulong)esmecx.sdlaow(55))
				{
					seed ^= (ulong)esmecx.sdlaow(938);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(939)).ToString(esmecw.sdlaot(194342));
				if ((digits + esmecw.sdlaot(194325)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage21.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage21
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(940);
			if ((decimal)seed < esmecx.sdlaow(135))
			{
				if (seed % (ulong)esmecx.sdlaow(381) < (ulong)esmecx.sdlaow(168))
				{
					seed ^= (ulong)esmecx.sdlaow(941);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(942)).ToString(esmecw.sdlaot(194414));
				if ((digits + esmecw.sdlaot(194402)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage22.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage22
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(943);
			if ((decimal)seed < esmecx.sdlaow(140))
			{
				if (seed % (ulong)esmecx.sdlaow(105) < (ulong)esmecx.sdlaow(210))
				{
					seed ^= (ulong)esmecx.sdlaow(944);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(945)).ToString(esmecw.sdlaot(194383));
				if ((digits + esmecw.sdlaot(194371)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			return LicenseCheckStage23.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckStage23
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed %= (ulong)esmecx.sdlaow(946);
			if ((decimal)seed < esmecx.sdlaow(40))
			{
				if (seed % (ulong)esmecx.sdlaow(208) < (ulong)esmecx.sdlaow(113))
				{
					seed ^= (ulong)esmecx.sdlaow(947);
				}
				string digits = (seed % (ulong)esmecx.sdlaow(948)).ToString(esmecw.sdlaot(194734));
				if ((digits + esmecw.sdlaot(194722)).Length < esmecx.sdlaow(4))
				{
					return esmecx.sdlaow(0) != 0;
				}
			}
			// The last numbered stage hands over to LicenseCheckFinalStage rather than another
			// numbered stage. The final stage applies no modulus of its own.
			return LicenseCheckFinalStage.Check(seed, licenseKey, context);
		}
	}
	internal static class LicenseCheckFinalStage
	{
		/// <summary>
		/// Process-wide flag owned by the final stage and separate from
		/// LicenseUsageNotifier.suppressed. Once true, every later Check returns without calling
		/// esmdxr.sqmulh.
		/// </summary>
		internal static bool bypassed;
		/// <summary>
		/// Adds the current millisecond to the seed, then builds a probe from the seed and a format
		/// string filled with the key and the seed's hash code. While the flag is false, it
		/// compares that probe with another formatted form of the seed. If the flag ends up true,
		/// the method returns esmecx.sdlaow(1) != 0; otherwise the answer comes from esmdxr.sqmulh.
		/// </summary>
		internal static bool Check(ulong seed, string licenseKey, esmdon context)
		{
			seed += (ulong)System.DateTime.Now.Millisecond;
			// A looked-up format string with a malformed placeholder would throw FormatException
			// here. IsValid would then report it as a LicensingException.
			string probe = seed.ToString() + string.Format(esmecw.sdlaot(194696), licenseKey, seed.GetHashCode());
			// The flag is only ever set from false, never cleared, so the first true result stays
			// in force for the process.
			if (!bypassed)
			{
				bypassed = probe == seed.ToString(esmecw.sdlaot(194812));
			}
			if (bypassed)
			{
				string text = string.Format(esmecw.sdlaot(194805), seed.GetHashCode());
				text.Substring(esmecx.sdlaow(0), text.Length - esmecx.sdlaow(1));
				return esmecx.sdlaow(1) != 0;
			}
			// Normal path: reached when no earlier stage returned and the flag is false. Its
			// result is what LicenseKeyValidator.IsValid returns.
			return esmdxr.sqmulh(licenseKey, context);
		}
	}
	internal static class DetailedLicenseKeyValidator
	{
		/// <summary>
		/// The detailed chain follows the same pattern as the plain one but also produces a
		/// message. message is set to an empty string first, so it has a defined value if the chain
		/// throws before assigning it. Because the out parameter refers to the same storage all the
		/// way down, any text a stage or esmdtk.sxdtne writes before throwing is visible in the
		/// catch block.
		/// </summary>
		public static bool IsValid(string licenseKey, esmdon context, out string message)
		{
			message = "";
			try
			{
				ulong seed = (ulong)esmecx.sdlaow(949);
				return DetailedLicenseCheckStage01.Check(seed, licenseKey, context, out message);
			}
			catch (System.Exception error)
			{
				// The exception text is the partial message, a looked-up separator and the error
				// message, trimmed as a whole. If message is still empty, only the separator and
				// error text remain.
				throw new IronSoftware.Exceptions.LicensingException(context, (message + esmecw.sdlaot(194796) + error.Message).Trim());
			}
		}
	}
	internal static class DetailedLicenseCheckStage01
	{
		/// <summary>
		/// Same reduce, compare and XOR steps as the plain stages. The difference is that the test
		/// uses the decimal text of a string hash code, and an early exit also fills message.
		/// </summary>
		internal static bool Check(ulong seed, string licenseKey, esmdon context, out string message)
		{
			seed %= (ulong)esmecx.sdlaow(950);
			// Here the int threshold is cast to ulong, not compared through decimal. A negative
			// looked-up value would therefore wrap to a very large bound.
			if (seed < (ulong)esmecx.sdlaow(951))
			{
				if (seed % (ulong)esmecx.sdlaow(857) < (ulong)esmecx.sdlaow(32))
				{
					seed ^= (ulong)esmecx.sdlaow(952);
				}
				// On .NET Core and later, string.GetHashCode is randomized per process. The hash,
				// and so the length tested below, can differ between runs for the same seed. The
				// hash's decimal text runs from 1 character ("0") to 11 ("-2147483648").
				int hash = (seed % (ulong)esmecx.sdlaow(377)).ToString(esmecw.sdlaot(194778)).GetHashCode();
				if ((hash.ToString() + esmecw.sdlaot(194782)).Length < esmecx.sdlaow(4))
				{
					// On early exit the message embeds the seed after reduction and any XOR. It
					// does not use the value IsValid started with.
					message = string.Format(esmecw.sdlaot(194760), seed);
					message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
					return esmecx.sdlaow(0) != 0;
				}
			}
			// message is passed on as an out argument, so the next stage, or esmdtk.sxdtne at the
			// end, must assign it.
			return DetailedLicenseCheckStage02.Check(seed, licenseKey, context, out message);
		}
	}
	internal static class DetailedLicenseCheckStage02
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context, out string message)
		{
			// The second detailed stage reduces and compares with its own indices. Only the format
			// strings and the XOR key differ from stage 01 in kind.
			seed %= (ulong)esmecx.sdlaow(953);
			if (seed < (ulong)esmecx.sdlaow(954))
			{
				if (seed % (ulong)esmecx.sdlaow(234) < (ulong)esmecx.sdlaow(7))
				{
					seed ^= (ulong)esmecx.sdlaow(955);
				}
				int hash = (seed % (ulong)esmecx.sdlaow(869)).ToString(esmecw.sdlaot(194623)).GetHashCode();
				if ((hash.ToString() + esmecw.sdlaot(194612)).Length < esmecx.sdlaow(4))
				{
					message = string.Format(esmecw.sdlaot(194605), seed);
					message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
					return esmecx.sdlaow(0) != 0;
				}
			}
			return DetailedLicenseCheckStage03.Check(seed, licenseKey, context, out message);
		}
	}
	internal static class DetailedLicenseCheckStage03
	{
		internal static bool Check(ulong seed, string licenseKey, esmdon context, out string message)
		{
			// Reduction uses index 134, outside the run of indices the other detailed stages draw
			// from. The comparison that follows still uses its own threshold.
			seed %= (ulong)esmecx.sdlaow(134);
			if (seed < (ulong)esmecx.sdlaow(956))
			{
				if (seed % (ulong)esmecx.sdlaow(35) < (ulong)esmecx.sdlaow(32))
				{
					seed ^= (ulong)esmecx.sdlaow(957);
				}
				int hash = (seed % (ulong)esmecx.sdlaow(958)).ToString(esmecw.sdlaot(194583)).GetHashCode();
				if ((hash.ToString() + esmecw.sdlaot(194571)).Length < esmecx.sdlaow(4))
				{
					// Same early-exit message pattern as the earlier detailed stages, using this
					// stage's own format string.
					message = string.Format(esmecw.sdlaot(194565), seed);
					message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
					return esmecx.sdlaow(0) != 0;
				}
			}
			// End of the detailed chain. Both the boolean result and the message come from
			// esmdtk.sxdtne, called with the final reduced seed.
			return esmdtk.sxdtne(seed, licenseKey, context, out message);
		}
	}
}
