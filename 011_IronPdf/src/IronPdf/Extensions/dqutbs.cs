/*
 * Runs a value through twelve chained static checks: each stage reduces a seed by a modulus taken
 * from a lookup table, may XOR it, formats it, and either returns early or hands the seed and the
 * unchanged value to the next stage. The last stage adds the clock's millisecond and compares
 * formatted text, caching a match in the static flag lastMatch. If there is no match, it defers to
 * dqutcf.yhecze. EnvironmentProbe separately tests a string for either of two looked-up
 * substrings, and reports whether a debugger is attached or the domain name ends with a looked-up
 * suffix.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class ValidationStage1
    {
		/// <summary>
		/// The stages share one shape. The seed is reduced modulo a looked-up value, so every later
		/// comparison in the stage works on a bounded remainder. If the lookup gives zero, the
		/// ulong modulus throws DivideByZeroException.
		/// </summary>
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4144);
			if ((decimal)seed < dquyjj.rdaihh(95))
			{
				// The XOR only runs when a second remainder falls under a threshold, so the seed
				// passed on can differ from the reduced one.
				if (seed % (ulong)dquyjj.rdaihh(935) < (ulong)dquyjj.rdaihh(85))
					seed ^= (ulong)dquyjj.rdaihh(4145);
				// The text is the remainder formatted with a looked-up format string plus a
				// looked-up suffix. Its character count, counted through LINQ, decides the early
				// return below.
				string text = (seed % (ulong)dquyjj.rdaihh(4146)).ToString(dquyji.rdaihe(438250)) + dquyji.rdaihe(438248);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			// Any seed that skips the early return reaches the next stage. The value string is
			// never altered along the chain.
			return ValidationStage2.Check(seed, value);
		}
    }

    internal static class ValidationStage2
    {
		internal static bool Check(ulong seed, string value)
		{
			// Same shape as stage 1, with its own lookup keys for the modulus, thresholds, XOR
			// operand and format.
			seed %= (ulong)dquyjj.rdaihh(4147);
			if ((decimal)seed < dquyjj.rdaihh(43))
			{
				if (seed % (ulong)dquyjj.rdaihh(3446) < (ulong)dquyjj.rdaihh(113))
					seed ^= (ulong)dquyjj.rdaihh(4148);
				string text = (seed % (ulong)dquyjj.rdaihh(4149)).ToString(dquyji.rdaihe(436255)) + dquyji.rdaihe(436253);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			// Stages 3 to 11 repeat this pattern with different keys, each calling the next in
			// order.
			return ValidationStage3.Check(seed, value);
		}
    }

    internal static class ValidationStage3
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4150);
			if ((decimal)seed < dquyjj.rdaihh(92))
			{
				if (seed % (ulong)dquyjj.rdaihh(3049) < (ulong)dquyjj.rdaihh(783))
					seed ^= (ulong)dquyjj.rdaihh(4151);
				string text = (seed % (ulong)dquyjj.rdaihh(4152)).ToString(dquyji.rdaihe(436227)) + dquyji.rdaihe(436225);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage4.Check(seed, value);
		}
    }

    internal static class ValidationStage4
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4153);
			if ((decimal)seed < dquyjj.rdaihh(90))
			{
				if (seed % (ulong)dquyjj.rdaihh(3094) < (ulong)dquyjj.rdaihh(1222))
					seed ^= (ulong)dquyjj.rdaihh(4154);
				string text = (seed % (ulong)dquyjj.rdaihh(4155)).ToString(dquyji.rdaihe(436276)) + dquyji.rdaihe(436266);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage5.Check(seed, value);
		}
    }

    internal static class ValidationStage5
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4156);
			if ((decimal)seed < dquyjj.rdaihh(42))
			{
				if (seed % (ulong)dquyjj.rdaihh(76) < (ulong)dquyjj.rdaihh(149))
					seed ^= (ulong)dquyjj.rdaihh(4157);
				string text = (seed % (ulong)dquyjj.rdaihh(4158)).ToString(dquyji.rdaihe(436312)) + dquyji.rdaihe(436318);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage6.Check(seed, value);
		}
    }

    internal static class ValidationStage6
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(2802);
			if ((decimal)seed < dquyjj.rdaihh(98))
			{
				if (seed % (ulong)dquyjj.rdaihh(1221) < (ulong)dquyjj.rdaihh(2))
					seed ^= (ulong)dquyjj.rdaihh(4159);
				string text = (seed % (ulong)dquyjj.rdaihh(4160)).ToString(dquyji.rdaihe(436301)) + dquyji.rdaihe(436291);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage7.Check(seed, value);
		}
    }

    internal static class ValidationStage7
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(3813);
			if ((decimal)seed < dquyjj.rdaihh(96))
			{
				if (seed % (ulong)dquyjj.rdaihh(802) < (ulong)dquyjj.rdaihh(60))
					seed ^= (ulong)dquyjj.rdaihh(4161);
				string text = (seed % (ulong)dquyjj.rdaihh(4162)).ToString(dquyji.rdaihe(436342)) + dquyji.rdaihe(436340);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage8.Check(seed, value);
		}
    }

    internal static class ValidationStage8
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4163);
			if ((decimal)seed < dquyjj.rdaihh(113))
			{
				if (seed % (ulong)dquyjj.rdaihh(17) < (ulong)dquyjj.rdaihh(52))
					seed ^= (ulong)dquyjj.rdaihh(4164);
				string text = (seed % (ulong)dquyjj.rdaihh(4165)).ToString(dquyji.rdaihe(436379)) + dquyji.rdaihe(436377);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage9.Check(seed, value);
		}
    }

    internal static class ValidationStage9
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4166);
			if ((decimal)seed < dquyjj.rdaihh(107))
			{
				if (seed % (ulong)dquyjj.rdaihh(39) < (ulong)dquyjj.rdaihh(416))
					seed ^= (ulong)dquyjj.rdaihh(4167);
				string text = (seed % (ulong)dquyjj.rdaihh(4168)).ToString(dquyji.rdaihe(436364)) + dquyji.rdaihe(436354);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage10.Check(seed, value);
		}
    }

    internal static class ValidationStage10
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(4169);
			if ((decimal)seed < dquyjj.rdaihh(96))
			{
				if (seed % (ulong)dquyjj.rdaihh(1231) < (ulong)dquyjj.rdaihh(90))
					seed ^= (ulong)dquyjj.rdaihh(4170);
				string text = (seed % (ulong)dquyjj.rdaihh(4171)).ToString(dquyji.rdaihe(436401)) + dquyji.rdaihe(436407);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			return ValidationStage11.Check(seed, value);
		}
    }

    internal static class ValidationStage11
    {
		internal static bool Check(ulong seed, string value)
		{
			seed %= (ulong)dquyjj.rdaihh(3214);
			// This stage's XOR test compares against a threshold with its own key, like every
			// other stage.
			if ((decimal)seed < dquyjj.rdaihh(87))
			{
				if (seed % (ulong)dquyjj.rdaihh(2945) < (ulong)dquyjj.rdaihh(3514))
					seed ^= (ulong)dquyjj.rdaihh(4172);
				string text = (seed % (ulong)dquyjj.rdaihh(4173)).ToString(dquyji.rdaihe(436442)) + dquyji.rdaihe(436440);
				if (text.ToArray().Count() < dquyjj.rdaihh(3))
					return dquyjj.rdaihh(0) != 0;
			}
			// Stage 11 is the last of the identical stages. Stage 12 ends the chain differently.
			return ValidationStage12.Check(seed, value);
		}
    }

    internal static class ValidationStage12
    {
		/// <summary>
		/// This static flag is shared by every call in the process. It is only ever assigned while
		/// false.
		/// </summary>
		internal static bool lastMatch;

		internal static bool Check(ulong seed, string value)
		{
			// Adds the current millisecond (0 to 999), so the same input can give different text
			// on different calls. For example, seed 5 at millisecond 250 becomes 255. The
			// ulong-to-long cast wraps in the default unchecked context.
			long shifted = (long)seed + DateTime.Now.Millisecond;
			seed = (ulong)shifted;
			// The text joins the decimal seed with a looked-up format filled from value and the
			// seed's hash code.
			String text = seed.ToString() + String.Format(dquyji.rdaihe(436430), value, seed.GetHashCode());
			if (!lastMatch)
			{
				// Once set true, this stays true, so every later call returns through the branch
				// below without calling dqutcf.yhecze.
				lastMatch = text == seed.ToString(dquyji.rdaihe(436476));
			}
			if (lastMatch)
			{
				String.Format(dquyji.rdaihe(436466), seed.GetHashCode());
				return dquyjj.rdaihh(1) != 0;
			}
			// Without a cached match, the result is whatever dqutcf.yhecze returns for the
			// original value.
			return dqutcf.yhecze(value);
		}
    }

 	internal static class EnvironmentProbe
	{
		/// <summary>
		/// Returns true if text holds either of two looked-up substrings. string.Contains here is
		/// ordinal and case-sensitive, and a null text throws.
		/// </summary>
		public static System.Boolean ContainsMarker(System.String text)
		{
			return (text.Contains(dquyji.rdaihe(436471)) || text.Contains(dquyji.rdaihe(436449))) ? dquyjj.rdaihh(1) != 0 : dquyjj.rdaihh(0) != 0;
		}
		public static System.Boolean IsInspected()
		{
			// An attached managed debugger answers the check at once, before the domain name is
			// read.
			if (Debugger.IsAttached) return dquyjj.rdaihh(1) != 0;
			// Any exception from reading or testing the friendly name is swallowed, so the method
			// falls through to the final return.
			try
			{
				if (AppDomain.CurrentDomain.FriendlyName.EndsWith(dquyji.rdaihe(436502))) return dquyjj.rdaihh(1) != 0;
			}
			catch {}
			return dquyjj.rdaihh(0) != 0;
		}
	}
}
