/*
 * Keeps names in lower case: the constructor lowercases its second argument, jwtxvm lowercases its
 * second argument before passing both to ydyofx.jruojk in swapped order, and jwtxvn lowercases
 * each extra key.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal sealed class esytur : esythn
	{
		public esytur(string alrp, string alrq)
			: base(alrp, alrq.ToLower(CultureInfo.InvariantCulture))
		{
		}

		public override void jwtxvm(string chsk, string chsl)
		{
			ydyofx.jruojk(chsl.ToLower(CultureInfo.InvariantCulture), chsk);
		}

		/// <summary>
		/// Each chsn value is cast to string, so a value of another type throws.
		/// </summary>
		public override esytej jwtxvn(Hashtable chsn)
		{
			esytej result = new esytej();
			result.jruoje(ydyofy);
			if ((ydyoga != null))
			{
				result[esyylf.vnctqi(555784)] = ydyoga;
			}
			if ((chsn != null))
			{
				foreach (string key in chsn.Keys)
				{
					result.jruojk(cqeauk(key).ToLower(CultureInfo.InvariantCulture), (string)chsn[key]);
				}
			}
			return result;
		}
	}
}
