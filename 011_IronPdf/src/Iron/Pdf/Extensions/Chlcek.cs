/*
 * Validates a license key for a product by passing a numeric seed through a fixed chain of guard
 * steps and finally handing the key and product to ffqiqt. LicenseKeyValidator.Validate starts the
 * chain with a constant seed. LicenseGuard01 through LicenseGuard23 each reduce the seed and may
 * scramble it, then either return a fixed result or pass the seed to the next guard;
 * LicenseGuardFinal ends the chain with ffqiqt.ebmtwz. LicenseNoticeGuard and LicenseNoticeFinal
 * form a shorter chain of the same shape that returns nothing and ends in ffqiqt.ebmtxb. Both
 * final steps keep a static skipCheck flag that, once set, stays set and stops the call into
 * ffqiqt.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Entry of the notice chain. The caller supplies the seed here, unlike Validate, which fixes
	/// its own, so the branch taken depends on the caller's value.
	/// </summary>
	internal static class LicenseNoticeGuard
	{
		/// <summary>
		/// Reduces seed below the modulus. Only when the reduced value is under a threshold does it
		/// build a probe string whose length can end the call early; otherwise the reduced,
		/// possibly XORed seed goes on to LicenseNoticeFinal.
		/// </summary>
		internal static void Run(ulong seed, string licenseKey, ffqihp product)
		{
			// The modulo keeps seed under the divisor: with a divisor of 10, a seed of 37 becomes
			// 7. A zero divisor would throw DivideByZeroException, and Run does not catch it.
			seed %= (ulong)(long)ffqptf.aciswk(1182);
			if (seed < (ulong)(long)ffqptf.aciswk(99))
			{
				// A second test on the reduced seed decides whether it is XORed with a constant,
				// so the value passed on differs between the two cases.
				if (seed % (ulong)(long)ffqptf.aciswk(1183) < (ulong)(long)ffqptf.aciswk(94))
				{
					seed ^= (ulong)ffqptf.aciswk(1184);
				}
				// num is the hash of the formatted remainder. On .NET Core and later, string hash
				// codes differ between processes, so num and the length of its text can change
				// from run to run.
				int num = (seed % (ulong)(long)ffqptf.aciswk(282)).ToString(ffqpte.aciswh(96601)).GetHashCode();
				// Adding a string to an int concatenates them, and string.Join with one object
				// argument yields that object's text. The count is therefore the number of
				// characters in num's digits, including any minus sign, plus the appended string.
				if (((string)(num + string.Join("", (object)ffqpte.aciswh(96655)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					// Returning here skips LicenseNoticeFinal, so ffqiqt.ebmtxb is not called on
					// this path.
					return;
				}
			}
			LicenseNoticeFinal.Run(seed, licenseKey, product);
		}
	}
	internal static class LicenseNoticeFinal
	{
		/// <summary>
		/// Static and shared by every caller. It is only assigned while false, so once true it
		/// stays true for the life of the process, and every later Run returns at once.
		/// </summary>
		internal static bool skipCheck;

		internal static void Run(ulong seed, string licenseKey, ffqihp product)
		{
			// Adding the current millisecond (0 to 999) makes the compared text depend on the
			// clock. For example, a seed of 500 at millisecond 250 becomes 750.
			seed += (ulong)DateTime.Now.Millisecond;
			string text = seed.ToString() + ffqpte.aciswh(96641) + licenseKey + ffqpte.aciswh(97821);
			if (!skipCheck)
			{
				// Compares the assembled text, which embeds licenseKey, with the seed formatted by
				// a format string. The outcome therefore depends on both the key and the
				// clock-adjusted seed.
				skipCheck = text == seed.ToString(ffqpte.aciswh(97897));
			}
			if (skipCheck)
			{
				return;
			}
			// Reached only while skipCheck is false; the key and product are handed on, and
			// nothing is returned.
			ffqiqt.ebmtxb(licenseKey, product);
		}
	}
	internal static class LicenseKeyValidator
	{
		/// <summary>
		/// The seed comes from a constant rather than from the caller. Every guard below receives
		/// the same licenseKey and product unchanged and works only on the seed.
		/// </summary>
		public static bool Validate(string licenseKey, ffqihp product)
		{
			try
			{
				ulong seed = (ulong)ffqptf.aciswk(1185);
				return LicenseGuard01.Check(seed, licenseKey, product);
			}
			catch (global::System.Exception ex)
			{
				// Any failure in the chain becomes a LicensingException, including
				// DivideByZeroException from a zero modulus in a guard. The exception carries the
				// trimmed message, or an empty string when Message is null.
				throw new IronSoftware.Exceptions.LicensingException(product, ((!(ex.Message == null)) ? ex.Message : "").Trim());
			}
		}
	}
	/// <summary>
	/// First of twenty-three guards with the same shape. Each receives the seed left by the one
	/// before, so changing a constant here changes the seed every later guard sees.
	/// </summary>
	internal static class LicenseGuard01
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1186);
			// The comparison is made in decimal. An unsigned seed and an integer threshold both
			// convert exactly, so it orders the values as an integer comparison would.
			if ((decimal)seed < new decimal(ffqptf.aciswk(133)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(87) < (ulong)(long)ffqptf.aciswk(18))
				{
					seed ^= (ulong)ffqptf.aciswk(1187);
				}
				// Formats the remainder with a format string. Its length, together with that of
				// the appended string, decides the early return below.
				string text = (seed % (ulong)(long)ffqptf.aciswk(1188)).ToString(ffqpte.aciswh(97917));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97935)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					// This early result comes from a constant, not from the key, and the chain
					// stops without reaching ffqiqt.
					return ffqptf.aciswk(1) != 0;
				}
			}
			// Passes on the possibly XORed seed, not the value this guard received.
			return LicenseGuard02.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Second guard; only its constants differ from LicenseGuard01.
	/// </summary>
	internal static class LicenseGuard02
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1189);
			if ((decimal)seed < new decimal(ffqptf.aciswk(38)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(159) < (ulong)(long)ffqptf.aciswk(94))
				{
					seed ^= (ulong)ffqptf.aciswk(1190);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1191)).ToString(ffqpte.aciswh(97946));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98071)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			// The seed here has been reduced by two successive moduli, so it is below both.
			return LicenseGuard03.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Third guard, fed by LicenseGuard02.
	/// </summary>
	internal static class LicenseGuard03
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1192);
			if ((decimal)seed < new decimal(ffqptf.aciswk(138)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(62) < (ulong)(long)ffqptf.aciswk(166))
				{
					seed ^= (ulong)ffqptf.aciswk(1193);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1194)).ToString(ffqpte.aciswh(98082));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98080)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard04.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Fourth guard. Its XOR step depends on the remainder against its own small divisor, as in the
	/// guards before it.
	/// </summary>
	internal static class LicenseGuard04
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1195);
			if ((decimal)seed < new decimal(ffqptf.aciswk(45)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(17) < (ulong)(long)ffqptf.aciswk(280))
				{
					seed ^= (ulong)ffqptf.aciswk(1196);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1197)).ToString(ffqpte.aciswh(98127));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98125)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard05.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Fifth guard. A true early return here skips guards six through twenty-three as well as the
	/// final step.
	/// </summary>
	internal static class LicenseGuard05
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1198);
			if ((decimal)seed < new decimal(ffqptf.aciswk(109)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(40) < (ulong)(long)ffqptf.aciswk(111))
				{
					seed ^= (ulong)ffqptf.aciswk(1199);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1200)).ToString(ffqpte.aciswh(98136));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98134)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard06.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Sixth guard, same shape as the others.
	/// </summary>
	internal static class LicenseGuard06
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1201);
			if ((decimal)seed < new decimal(ffqptf.aciswk(155)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(240) < (ulong)(long)ffqptf.aciswk(138))
				{
					seed ^= (ulong)ffqptf.aciswk(1202);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1203)).ToString(ffqpte.aciswh(98149));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98147)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard07.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Seventh guard. Its XOR constant alters the seed seen by every later guard.
	/// </summary>
	internal static class LicenseGuard07
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1204);
			if ((decimal)seed < new decimal(ffqptf.aciswk(75)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(378) < (ulong)(long)ffqptf.aciswk(151))
				{
					seed ^= (ulong)ffqptf.aciswk(1205);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1206)).ToString(ffqpte.aciswh(98160));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98190)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard08.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Eighth guard, fed by LicenseGuard07.
	/// </summary>
	internal static class LicenseGuard08
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1207);
			if ((decimal)seed < new decimal(ffqptf.aciswk(147)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(124) < (ulong)(long)ffqptf.aciswk(88))
				{
					seed ^= (ulong)ffqptf.aciswk(1208);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1209)).ToString(ffqpte.aciswh(98248));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(98301)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard09.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Ninth guard; only its constants and string indexes differ.
	/// </summary>
	internal static class LicenseGuard09
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1210);
			if ((decimal)seed < new decimal(ffqptf.aciswk(43)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(25) < (ulong)(long)ffqptf.aciswk(163))
				{
					seed ^= (ulong)ffqptf.aciswk(1211);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1212)).ToString(ffqpte.aciswh(97311));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97331)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard10.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Tenth guard, same reduce, optional XOR and probe sequence.
	/// </summary>
	internal static class LicenseGuard10
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1213);
			if ((decimal)seed < new decimal(ffqptf.aciswk(71)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(20) < (ulong)(long)ffqptf.aciswk(168))
				{
					seed ^= (ulong)ffqptf.aciswk(1214);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1215)).ToString(ffqpte.aciswh(97345));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97384)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard11.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Eleventh guard, fed by LicenseGuard10.
	/// </summary>
	internal static class LicenseGuard11
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1216);
			if ((decimal)seed < new decimal(ffqptf.aciswk(74)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(91) < (ulong)(long)ffqptf.aciswk(130))
				{
					seed ^= (ulong)ffqptf.aciswk(1217);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1218)).ToString(ffqpte.aciswh(97133));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97129)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard12.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Twelfth guard. Its threshold and divisor are read from the same constant table as the rest.
	/// </summary>
	internal static class LicenseGuard12
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1219);
			if ((decimal)seed < new decimal(ffqptf.aciswk(16)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(33) < (ulong)(long)ffqptf.aciswk(25))
				{
					seed ^= (ulong)ffqptf.aciswk(1220);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1221)).ToString(ffqpte.aciswh(97140));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97165)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard13.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Thirteenth guard, same shape.
	/// </summary>
	internal static class LicenseGuard13
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1222);
			if ((decimal)seed < new decimal(ffqptf.aciswk(113)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(357) < (ulong)(long)ffqptf.aciswk(238))
				{
					seed ^= (ulong)ffqptf.aciswk(1223);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1224)).ToString(ffqpte.aciswh(97177));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97198)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard14.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Fourteenth guard. It shares its threshold index with the sixth and seventeenth guards, but
	/// its other constants differ.
	/// </summary>
	internal static class LicenseGuard14
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1225);
			if ((decimal)seed < new decimal(ffqptf.aciswk(155)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(328) < (ulong)(long)ffqptf.aciswk(240))
				{
					seed ^= (ulong)ffqptf.aciswk(1226);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1227)).ToString(ffqpte.aciswh(97211));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97200)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard15.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Fifteenth guard, fed by LicenseGuard14.
	/// </summary>
	internal static class LicenseGuard15
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1228);
			if ((decimal)seed < new decimal(ffqptf.aciswk(79)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(63) < (ulong)(long)ffqptf.aciswk(101))
				{
					seed ^= (ulong)ffqptf.aciswk(1229);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1230)).ToString(ffqpte.aciswh(97246));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97242)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard16.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Sixteenth guard, same shape.
	/// </summary>
	internal static class LicenseGuard16
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1231);
			if ((decimal)seed < new decimal(ffqptf.aciswk(65)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(355) < (ulong)(long)ffqptf.aciswk(206))
				{
					seed ^= (ulong)ffqptf.aciswk(1232);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1233)).ToString(ffqpte.aciswh(97279));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(97269)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard17.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Seventeenth guard, same shape as the fourteenth apart from its other constants.
	/// </summary>
	internal static class LicenseGuard17
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1234);
			if ((decimal)seed < new decimal(ffqptf.aciswk(155)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(112) < (ulong)(long)ffqptf.aciswk(167))
				{
					seed ^= (ulong)ffqptf.aciswk(1235);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1236)).ToString(ffqpte.aciswh(96286));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96279)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard18.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Eighteenth guard, fed by LicenseGuard17.
	/// </summary>
	internal static class LicenseGuard18
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1237);
			if ((decimal)seed < new decimal(ffqptf.aciswk(32)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(127) < (ulong)(long)ffqptf.aciswk(65))
				{
					seed ^= (ulong)ffqptf.aciswk(1238);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1239)).ToString(ffqpte.aciswh(96291));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96312)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard19.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Nineteenth guard, same shape.
	/// </summary>
	internal static class LicenseGuard19
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1240);
			if ((decimal)seed < new decimal(ffqptf.aciswk(13)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(244) < (ulong)(long)ffqptf.aciswk(225))
				{
					seed ^= (ulong)ffqptf.aciswk(1241);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1242)).ToString(ffqpte.aciswh(96325));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96346)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard20.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Twentieth guard, same shape.
	/// </summary>
	internal static class LicenseGuard20
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1243);
			if ((decimal)seed < new decimal(ffqptf.aciswk(105)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(178) < (ulong)(long)ffqptf.aciswk(184))
				{
					seed ^= (ulong)ffqptf.aciswk(1244);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1245)).ToString(ffqpte.aciswh(96361));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96357)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard21.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Twenty-first guard, fed by LicenseGuard20.
	/// </summary>
	internal static class LicenseGuard21
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1246);
			if ((decimal)seed < new decimal(ffqptf.aciswk(138)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(270) < (ulong)(long)ffqptf.aciswk(195))
				{
					seed ^= (ulong)ffqptf.aciswk(1247);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1248)).ToString(ffqpte.aciswh(96393));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96414)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard22.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Twenty-second guard, same shape.
	/// </summary>
	internal static class LicenseGuard22
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1249);
			if ((decimal)seed < new decimal(ffqptf.aciswk(125)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(313) < (ulong)(long)ffqptf.aciswk(188))
				{
					seed ^= (ulong)ffqptf.aciswk(1250);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1251)).ToString(ffqpte.aciswh(96428));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96424)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			return LicenseGuard23.Check(seed, licenseKey, product);
		}
	}
	/// <summary>
	/// Last guard; it passes its seed to LicenseGuardFinal instead of another guard.
	/// </summary>
	internal static class LicenseGuard23
	{
		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			seed %= (ulong)(long)ffqptf.aciswk(1252);
			if ((decimal)seed < new decimal(ffqptf.aciswk(147)))
			{
				if (seed % (ulong)(long)ffqptf.aciswk(266) < (ulong)(long)ffqptf.aciswk(99))
				{
					seed ^= (ulong)ffqptf.aciswk(1253);
				}
				string text = (seed % (ulong)(long)ffqptf.aciswk(1254)).ToString(ffqpte.aciswh(96460));
				if (((string)(text + string.Join("", (object)ffqpte.aciswh(96451)))).ToArray().Count() < ffqptf.aciswk(5))
				{
					return ffqptf.aciswk(1) != 0;
				}
			}
			// The seed arriving here has passed through all twenty-three reductions and any XORs
			// chosen along the way.
			return LicenseGuardFinal.Check(seed, licenseKey, product);
		}
	}
	internal static class LicenseGuardFinal
	{
		/// <summary>
		/// Separate from LicenseNoticeFinal.skipCheck, so setting one flag does not affect the
		/// other chain. Like that flag, it is static and stays true once set.
		/// </summary>
		internal static bool skipCheck;

		internal static bool Check(ulong seed, string licenseKey, ffqihp product)
		{
			// As in the notice chain, this adds the current millisecond (0 to 999), so the
			// compared text varies between calls.
			seed += (ulong)DateTime.Now.Millisecond;
			// string.Format fills in licenseKey and the seed's hash. ulong.GetHashCode folds the
			// 64-bit value into an int, so two different seeds can share a hash.
			string text = seed.ToString() + string.Format(ffqpte.aciswh(96489), licenseKey, seed.GetHashCode());
			if (!skipCheck)
			{
				// Evaluated only while the flag is false. A single match sets it for every later
				// call in the process.
				skipCheck = text == seed.ToString(ffqpte.aciswh(96501));
			}
			if (skipCheck)
			{
				string text2 = string.Format(ffqpte.aciswh(96520), seed.GetHashCode());
				text2.Substring(ffqptf.aciswk(1), text2.Length - ffqptf.aciswk(0));
				// With the flag set, the result is a constant and ffqiqt.ebmtwz is not consulted.
				return ffqptf.aciswk(0) != 0;
			}
			// This is the chain's result when no guard returned early and the flag is unset.
			return ffqiqt.ebmtwz(licenseKey, product);
		}
	}
}
