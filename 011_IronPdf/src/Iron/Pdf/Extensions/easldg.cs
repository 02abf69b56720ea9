/*
 * Produces a licensing message by passing a seed through a chain of static classes. eashya.ovwkaz
 * starts the seed at easilm.ncmkjp(500) and wraps any exception in a LicensingException for the
 * product. Each step reduces the seed by its own modulus, may XOR it, and then tests the length of
 * a string hash. If the length test passes, the step formats the seed into the message and
 * returns; otherwise it forwards to the next class, ending at eashyk.xpghrz. additionalMessage and
 * product are only forwarded through the steps, never read by them.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;
using IronSoftware.Exceptions;

internal static class eashya
{
	public static bool ovwkaz(string additionalMessage, eashxs product, out string message)
	{
		// Assigned before the try so the catch can use it; because out is by reference, any text a
		// step set before throwing is kept and joined with the exception message.
		message = easill.ncmkjm(139061);
		try
		{
			ulong seed = (ulong)easilm.ncmkjp(500);
			return eashyb.ignrrs(seed, additionalMessage, product, out message);
		}
		catch (Exception e)
		{
			throw new LicensingException(product, (message + easill.ncmkjm(139061) + e.Message).Trim());
		}
	}
}

internal static class eashyb
{
	internal static bool ignrrs(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Each step shrinks the seed with its own modulus before testing it, so the value keeps
		// changing as it moves down the chain.
		seed %= (ulong)easilm.ncmkjp(501);

		if (seed < (ulong)easilm.ncmkjp(502))
		{
			// The XOR applies only when the seed's remainder falls under the threshold; otherwise
			// the reduced seed passes on unchanged.
			if (seed % (ulong)easilm.ncmkjp(503) < (ulong)easilm.ncmkjp(46))
			{
				seed ^= (ulong)easilm.ncmkjp(504);
			}

			// String.GetHashCode is randomized per process on .NET Core, so this hash, and the
			// branch below, can differ between runs.
			int hash = (seed % (ulong)easilm.ncmkjp(30)).ToString(easill.ncmkjm(139033)).GetHashCode();
			// Counts the characters of the hash text plus a suffix; a negative hash adds one for
			// its minus sign.
			if ((hash.ToString() + easill.ncmkjm(139037)).ToArray().Count() < easilm.ncmkjp(5))
			{
				// Early exit: the message holds the current seed, and later classes are not
				// reached.
				message = string.Format(easill.ncmkjm(138991), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		// When the length test fails, the reduced and possibly XORed seed goes to the next step.
		return eashyc.cjpjxp(seed, additionalMessage, product, out message);
	}
}

internal static class eashyc
{
	internal static bool cjpjxp(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Same pattern as eashyb, with its own modulus, threshold and XOR constant.
		seed %= (ulong)easilm.ncmkjp(505);

		if (seed < (ulong)easilm.ncmkjp(506))
		{
			if (seed % (ulong)easilm.ncmkjp(507) < (ulong)easilm.ncmkjp(36))
			{
				seed ^= (ulong)easilm.ncmkjp(508);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(509)).ToString(easill.ncmkjm(138958)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138946)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138972), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		// Forwards to eashyd with the seed as this step left it.
		return eashyd.astrng(seed, additionalMessage, product, out message);
	}
}

internal static class eashyd
{
	internal static bool astrng(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Third step; its remainder test uses ncmkjp(129) and ncmkjp(2).
		seed %= (ulong)easilm.ncmkjp(510);

		if (seed < (ulong)easilm.ncmkjp(511))
		{
			if (seed % (ulong)easilm.ncmkjp(129) < (ulong)easilm.ncmkjp(2))
			{
				seed ^= (ulong)easilm.ncmkjp(512);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(125)).ToString(easill.ncmkjm(138930)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138934)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138881), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashye.qnjlwr(seed, additionalMessage, product, out message);
	}
}

internal static class eashye
{
	internal static bool qnjlwr(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Fourth step, same shape with its own constants.
		seed %= (ulong)easilm.ncmkjp(513);

		if (seed < (ulong)easilm.ncmkjp(514))
		{
			if (seed % (ulong)easilm.ncmkjp(176) < (ulong)easilm.ncmkjp(36))
			{
				seed ^= (ulong)easilm.ncmkjp(515);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(516)).ToString(easill.ncmkjm(138855)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138875)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138869), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashyf.aiptyq(seed, additionalMessage, product, out message);
	}
}

internal static class eashyf
{
	internal static bool aiptyq(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Fifth step; the XOR applies when the remainder by ncmkjp(519) is under ncmkjp(69).
		seed %= (ulong)easilm.ncmkjp(517);

		if (seed < (ulong)easilm.ncmkjp(518))
		{
			if (seed % (ulong)easilm.ncmkjp(519) < (ulong)easilm.ncmkjp(69))
			{
				seed ^= (ulong)easilm.ncmkjp(520);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(521)).ToString(easill.ncmkjm(138795)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138799)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138809), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashyg.mvpbmj(seed, additionalMessage, product, out message);
	}
}

internal static class eashyg
{
	internal static bool mvpbmj(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Sixth step, same pattern.
		seed %= (ulong)easilm.ncmkjp(522);

		if (seed < (ulong)easilm.ncmkjp(523))
		{
			if (seed % (ulong)easilm.ncmkjp(190) < (ulong)easilm.ncmkjp(2))
			{
				seed ^= (ulong)easilm.ncmkjp(524);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(525)).ToString(easill.ncmkjm(138777)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138781)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138734), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashyh.uqvlnt(seed, additionalMessage, product, out message);
	}
}

internal static class eashyh
{
	internal static bool uqvlnt(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Reuses ncmkjp(511) as its upper bound, like eashyd.
		seed %= (ulong)easilm.ncmkjp(526);

		if (seed < (ulong)easilm.ncmkjp(511))
		{
			if (seed % (ulong)easilm.ncmkjp(527) < (ulong)easilm.ncmkjp(37))
			{
				seed ^= (ulong)easilm.ncmkjp(189);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(528)).ToString(easill.ncmkjm(138700)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138688)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138707), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashyi.bohkwz(seed, additionalMessage, product, out message);
	}
}

internal static class eashyi
{
	internal static bool bohkwz(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Eighth step, same shape.
		seed %= (ulong)easilm.ncmkjp(529);

		if (seed < (ulong)easilm.ncmkjp(530))
		{
			if (seed % (ulong)easilm.ncmkjp(282) < (ulong)easilm.ncmkjp(24))
			{
				seed ^= (ulong)easilm.ncmkjp(531);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(532)).ToString(easill.ncmkjm(138673)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138677)).ToArray().Count() < easilm.ncmkjp(5))
			{
				message = string.Format(easill.ncmkjm(138631), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		return eashyj.mvmfde(seed, additionalMessage, product, out message);
	}
}

internal static class eashyj
{
	internal static bool mvmfde(ulong seed, string additionalMessage, eashxs product, out string message)
	{
		// Last step here; seeds that fail its length test go on to eashyk.xpghrz.
		seed %= (ulong)easilm.ncmkjp(533);

		if (seed < (ulong)easilm.ncmkjp(534))
		{
			if (seed % (ulong)easilm.ncmkjp(535) < (ulong)easilm.ncmkjp(24))
			{
				seed ^= (ulong)easilm.ncmkjp(536);
			}

			int hash = (seed % (ulong)easilm.ncmkjp(537)).ToString(easill.ncmkjm(138597)).GetHashCode();
			if ((hash.ToString() + easill.ncmkjm(138617)).ToArray().Count() < easilm.ncmkjp(5))
			{
                message = string.Format(easill.ncmkjm(138571), seed);
                return easilm.ncmkjp(1) != 0;
			}
		}
        
		// Passes the seed, additionalMessage and product on to eashyk.xpghrz.
		return eashyk.xpghrz(seed, additionalMessage, product, out message);
	}
}
