/*
 * Checks a license key by passing a 64-bit seed through a fixed chain of twenty-four step classes,
 * each of which may end the check early or hand a changed seed on to the next. Validate takes the
 * seed from qklvmj.twccmy and starts the chain at LicenseCheckStep01. Each step reduces the seed
 * by a modulus, may XOR it, and runs a hash-length test that can stop the chain with a formatted
 * message. If no step stops it, LicenseCheckStep24 passes the final seed, the key, the context and
 * the out message to qklveh.cxhtxb. Any exception raised along the chain comes back to the caller
 * as a LicensingException.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry point of the chain; callers see either a boolean with a message, or a
    /// LicensingException carrying the context and the text gathered so far.
    /// </summary>
    internal static class LicenseKeyCheck
    {

		/// <summary>
		/// The out message is passed by reference down every step, so whatever a step assigned
		/// before a throw is still readable in the catch block here.
		/// </summary>
		public static bool Validate(string licenseKey, qkluyp licenseContext, out string message)
		{
			// The out parameter must be set before the try block, because the catch reads it when
			// the first step throws before assigning it.
			message = "";
			try
			{
				// Casting an int straight to ulong sign-extends it, so a negative value becomes a
				// very large seed rather than failing.
				ulong seed = (ulong)qklvmj.twccmy(917);
				// The chain's boolean result is returned unchanged; this method adds nothing on
				// the success path.
				return LicenseCheckStep01.Run(seed, licenseKey, licenseContext, out message);
			}
			catch (Exception ex)
			{
				// The message so far, a separator string and the inner exception text are joined
				// and trimmed, so an empty message leaves no leading whitespace. A zero modulus in
				// any step raises DivideByZeroException, which also lands here.
				throw new LicensingException(licenseContext, (message + qklvmi.twccmv(153175) + ex.Message).Trim());
			}
		}
	}
    /// <summary>
    /// First link: it changes the seed it receives and hands it to step 02 unless its test ends the
    /// chain.
    /// </summary>
    internal static class LicenseCheckStep01
    {

		/// <summary>
		/// Each step takes the seed by value, so the only way a change reaches the next step is the
		/// argument it passes on.
		/// </summary>
		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			// The double cast sign-extends the int before the modulus, so the seed is reduced to
			// the range from zero up to one less than the modulus. For example, a seed of 1234 and
			// a modulus of 10 would give 4.
			seed %= (ulong)(long)qklvmj.twccmy(918);
			// The rest of this step, the XOR and the hash test, runs only when the reduced seed is
			// under this threshold; otherwise the seed goes on as reduced.
			if (seed < (ulong)(long)qklvmj.twccmy(919))
			{
				// A second modulus then decides whether the XOR below changes the seed before it
				// is hashed.
				if (seed % (ulong)(long)qklvmj.twccmy(825) < (ulong)(long)qklvmj.twccmy(22))
				{
					// The XOR changes the value hashed below and also the seed handed on to step
					// 02.
					seed ^= (ulong)qklvmj.twccmy(920);
				}
				// The seed is reduced again, formatted as text and hashed. On runtimes with
				// randomized string hashing, such as .NET Core, this hash and the length of its
				// decimal text can differ from one process to the next.
				int hash = (seed % (ulong)(long)qklvmj.twccmy(356)).ToString(qklvmi.twccmv(153187)).GetHashCode();
				// The count is the characters of the hash's decimal text plus those of a fixed
				// string; a negative hash adds one for its minus sign.
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(153215)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					// The message embeds the current seed, so it reflects any XOR applied above.
					message = string.Format(qklvmi.twccmv(153229), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					// The result comes from the same value source as the moduli, not from the
					// license key, so this early exit never looks at the key.
					return qklvmj.twccmy(1) != 0;
				}
			}
			// Passes the changed seed and the unchanged key, context and out message on to step
			// 02.
			return LicenseCheckStep02.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Same pattern as step 01 with its own moduli, threshold, XOR operand and strings; it follows
    /// step 01 and calls step 03.
    /// </summary>
    internal static class LicenseCheckStep02
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			// Reduces the seed handed on by step 01, which may already have been XORed there.
			seed %= (ulong)(long)qklvmj.twccmy(921);
			if (seed < (ulong)(long)qklvmj.twccmy(922))
			{
				// The XOR test uses the seed after the modulus and threshold check above, not the
				// incoming seed.
				if (seed % (ulong)(long)qklvmj.twccmy(255) < (ulong)(long)qklvmj.twccmy(2))
				{
					seed ^= (ulong)qklvmj.twccmy(923);
				}
				// Only the remainder is formatted and hashed; the full seed is kept for the next
				// step.
				int hash = (seed % (ulong)(long)qklvmj.twccmy(837)).ToString(qklvmi.twccmv(153293)).GetHashCode();
				// As in step 01, this test depends on the hash text length and not on the license
				// key.
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(153289)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(153304), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			// When the hash test fails, or the threshold skips it, control goes on to step 03.
			return LicenseCheckStep03.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Third link; it reads the seed left by step 02 and can end the chain with its own formatted
    /// message.
    /// </summary>
    internal static class LicenseCheckStep03
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			// A modulus smaller than earlier ones narrows the seed range that every later step
			// works on.
			seed %= (ulong)(long)qklvmj.twccmy(90);
			if (seed < (ulong)(long)qklvmj.twccmy(924))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(58) < (ulong)(long)qklvmj.twccmy(22))
				{
					// The XOR operand here is the same one that step 22 uses.
					seed ^= (ulong)qklvmj.twccmy(925);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(926)).ToString(qklvmi.twccmv(153313)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(153332)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152837), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			// Continues to step 04 with the seed as it stands after the modulus and any XOR.
			return LicenseCheckStep04.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Fourth link: the same modulus, XOR and hash-length test with its own constants, leading to
    /// step 05.
    /// </summary>
    internal static class LicenseCheckStep04
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			// Each step uses its own index into qklvmj.twccmy, so changing one modulus moves the
			// seed for every later step.
			seed %= (ulong)(long)qklvmj.twccmy(927);
			if (seed < (ulong)(long)qklvmj.twccmy(928))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(929) < (ulong)(long)qklvmj.twccmy(33))
				{
					seed ^= (ulong)qklvmj.twccmy(930);
				}
				// Each step uses its own format string, so the hashed text differs even for equal
				// remainders.
				int hash = (seed % (ulong)(long)qklvmj.twccmy(931)).ToString(qklvmi.twccmv(152854)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152873)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152864), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep05.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Fifth link; it reduces the seed, tests it and hands it to step 06.
    /// </summary>
    internal static class LicenseCheckStep05
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(932);
			if (seed < (ulong)(long)qklvmj.twccmy(933))
			{
				// The seed is XORed only when its remainder falls below the second bound.
				if (seed % (ulong)(long)qklvmj.twccmy(364) < (ulong)(long)qklvmj.twccmy(5))
				{
					seed ^= (ulong)qklvmj.twccmy(934);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(308)).ToString(qklvmi.twccmv(152906)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152898)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					// The message holds the seed, not the license key.
					message = string.Format(qklvmi.twccmv(152923), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep06.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Sixth link; its structure matches the steps around it, and it calls step 07.
    /// </summary>
    internal static class LicenseCheckStep06
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			// The reduced seed can be zero, and zero is still below any positive threshold, so the
			// XOR and hash test run.
			seed %= (ulong)(long)qklvmj.twccmy(935);
			if (seed < (ulong)(long)qklvmj.twccmy(936))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(937) < (ulong)(long)qklvmj.twccmy(33))
				{
					seed ^= (ulong)qklvmj.twccmy(938);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(939)).ToString(qklvmi.twccmv(152932)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152956)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152949), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep07.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Seventh link; it leads to step 08.
    /// </summary>
    internal static class LicenseCheckStep07
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(940);
			if (seed < (ulong)(long)qklvmj.twccmy(941))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(942) < (ulong)(long)qklvmj.twccmy(5))
				{
					seed ^= (ulong)qklvmj.twccmy(943);
				}
				// Because string hashing may be randomized per process, whether this step ends the
				// chain can change between runs on such runtimes.
				int hash = (seed % (ulong)(long)qklvmj.twccmy(944)).ToString(qklvmi.twccmv(152964)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152960)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152983), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep08.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Eighth link; it passes the seed on to step 09.
    /// </summary>
    internal static class LicenseCheckStep08
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(945);
			if (seed < (ulong)(long)qklvmj.twccmy(946))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(718) < (ulong)(long)qklvmj.twccmy(8))
				{
					seed ^= (ulong)qklvmj.twccmy(947);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(948)).ToString(qklvmi.twccmv(152993)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152653)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152643), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			// Reordering the steps changes the final seed, because each modulus and XOR acts on
			// the result of the step before.
			return LicenseCheckStep09.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Ninth link; it leads to step 10.
    /// </summary>
    internal static class LicenseCheckStep09
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(949);
			if (seed < (ulong)(long)qklvmj.twccmy(950))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(951) < (ulong)(long)qklvmj.twccmy(5))
				{
					seed ^= (ulong)qklvmj.twccmy(952);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(326)).ToString(qklvmi.twccmv(152684)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152676)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152701), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep10.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Tenth link; it leads to step 11.
    /// </summary>
    internal static class LicenseCheckStep10
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(953);
			if (seed < (ulong)(long)qklvmj.twccmy(954))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(955) < (ulong)(long)qklvmj.twccmy(2))
				{
					seed ^= (ulong)qklvmj.twccmy(956);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(957)).ToString(qklvmi.twccmv(152718)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152705)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152734), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep11.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Eleventh link; it leads to step 12.
    /// </summary>
    internal static class LicenseCheckStep11
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(958);
			if (seed < (ulong)(long)qklvmj.twccmy(959))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(307) < (ulong)(long)qklvmj.twccmy(38))
				{
					seed ^= (ulong)qklvmj.twccmy(960);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(961)).ToString(qklvmi.twccmv(152750)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152746)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152762), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep12.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Twelfth link; its XOR operand is the same one that step 15 uses.
    /// </summary>
    internal static class LicenseCheckStep12
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(962);
			if (seed < (ulong)(long)qklvmj.twccmy(963))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(316) < (ulong)(long)qklvmj.twccmy(34))
				{
					seed ^= (ulong)qklvmj.twccmy(964);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(965)).ToString(qklvmi.twccmv(152770)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152798)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152813), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep13.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Thirteenth link; it leads to step 14.
    /// </summary>
    internal static class LicenseCheckStep13
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(966);
			if (seed < (ulong)(long)qklvmj.twccmy(967))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(968) < (ulong)(long)qklvmj.twccmy(22))
				{
					seed ^= (ulong)qklvmj.twccmy(270);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(294)).ToString(qklvmi.twccmv(152828)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152830)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152823), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep14.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Fourteenth link; it leads to step 15.
    /// </summary>
    internal static class LicenseCheckStep14
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(969);
			if (seed < (ulong)(long)qklvmj.twccmy(970))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(971) < (ulong)(long)qklvmj.twccmy(4))
				{
					seed ^= (ulong)qklvmj.twccmy(972);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(973)).ToString(qklvmi.twccmv(152326)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152322)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152336), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep15.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Fifteenth link; it reuses the XOR operand from step 12 and calls step 16.
    /// </summary>
    internal static class LicenseCheckStep15
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(974);
			if (seed < (ulong)(long)qklvmj.twccmy(86))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(975) < (ulong)(long)qklvmj.twccmy(2))
				{
					seed ^= (ulong)qklvmj.twccmy(964);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(976)).ToString(qklvmi.twccmv(152354)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152378)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152370), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep16.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Sixteenth link; it leads to step 17.
    /// </summary>
    internal static class LicenseCheckStep16
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(977);
			if (seed < (ulong)(long)qklvmj.twccmy(978))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(979) < (ulong)(long)qklvmj.twccmy(2))
				{
					seed ^= (ulong)qklvmj.twccmy(191);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(99)).ToString(qklvmi.twccmv(152413)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152409)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152428), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep17.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Seventeenth link; it leads to step 18.
    /// </summary>
    internal static class LicenseCheckStep17
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(980);
			if (seed < (ulong)(long)qklvmj.twccmy(981))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(982) < (ulong)(long)qklvmj.twccmy(5))
				{
					seed ^= (ulong)qklvmj.twccmy(983);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(984)).ToString(qklvmi.twccmv(152441)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(152432)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(152295), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep18.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Eighteenth link; it leads to step 19.
    /// </summary>
    internal static class LicenseCheckStep18
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(985);
			if (seed < (ulong)(long)qklvmj.twccmy(986))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(987) < (ulong)(long)qklvmj.twccmy(36))
				{
					seed ^= (ulong)qklvmj.twccmy(988);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(246)).ToString(qklvmi.twccmv(151636)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(151694)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(151687), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep19.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Nineteenth link; it leads to step 20.
    /// </summary>
    internal static class LicenseCheckStep19
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(989);
			if (seed < (ulong)(long)qklvmj.twccmy(990))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(991) < (ulong)(long)qklvmj.twccmy(8))
				{
					seed ^= (ulong)qklvmj.twccmy(992);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(993)).ToString(qklvmi.twccmv(151702)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(151696)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(151721), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep20.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Twentieth link; it leads to step 21.
    /// </summary>
    internal static class LicenseCheckStep20
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(994);
			if (seed < (ulong)(long)qklvmj.twccmy(995))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(996) < (ulong)(long)qklvmj.twccmy(5))
				{
					seed ^= (ulong)qklvmj.twccmy(997);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(314)).ToString(qklvmi.twccmv(151737)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(151739)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(151728), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep21.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Twenty-first link; it leads to step 22.
    /// </summary>
    internal static class LicenseCheckStep21
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(998);
			if (seed < (ulong)(long)qklvmj.twccmy(999))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(1000) < (ulong)(long)qklvmj.twccmy(33))
				{
					seed ^= (ulong)qklvmj.twccmy(1001);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(492)).ToString(qklvmi.twccmv(151747)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(151773)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(151770), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep22.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Twenty-second link; it reuses step 03's XOR operand and calls step 23.
    /// </summary>
    internal static class LicenseCheckStep22
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(1002);
			if (seed < (ulong)(long)qklvmj.twccmy(1003))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(426) < (ulong)(long)qklvmj.twccmy(8))
				{
					seed ^= (ulong)qklvmj.twccmy(925);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(87)).ToString(qklvmi.twccmv(151786)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(151780)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(151805), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep23.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Twenty-third link; it leads to the final step.
    /// </summary>
    internal static class LicenseCheckStep23
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(1004);
			if (seed < (ulong)(long)qklvmj.twccmy(1005))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(1006) < (ulong)(long)qklvmj.twccmy(22))
				{
					seed ^= (ulong)qklvmj.twccmy(1007);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(1008)).ToString(qklvmi.twccmv(155404)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(155406)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(155399), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			return LicenseCheckStep24.Run(seed, licenseKey, licenseContext, out message);
		}
	}
    /// <summary>
    /// Last link: if its test does not stop the chain, it hands everything to qklveh.cxhtxb instead
    /// of another step class.
    /// </summary>
    internal static class LicenseCheckStep24
    {

		internal static bool Run(ulong seed, string licenseKey, qkluyp licenseContext, out string message)
		{
			seed %= (ulong)(long)qklvmj.twccmy(1009);
			if (seed < (ulong)(long)qklvmj.twccmy(1010))
			{
				if (seed % (ulong)(long)qklvmj.twccmy(314) < (ulong)(long)qklvmj.twccmy(4))
				{
					seed ^= (ulong)qklvmj.twccmy(1011);
				}
				int hash = (seed % (ulong)(long)qklvmj.twccmy(48)).ToString(qklvmi.twccmv(155414)).GetHashCode();
				if (hash.ToString().ToArray().Concat(qklvmi.twccmv(155408)).ToArray()
					.Count() < qklvmj.twccmy(4))
				{
					message = string.Format(qklvmi.twccmv(155433), (object)seed);
					message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
					return qklvmj.twccmy(1) != 0;
				}
			}
			// This is the only call in the chain that passes the seed, the key, the context and
			// the out message outside these step classes. Its result and any message it sets go
			// back unchanged through every step to Validate.
			return qklveh.cxhtxb(seed, licenseKey, licenseContext, out message);
		}
	}
}
