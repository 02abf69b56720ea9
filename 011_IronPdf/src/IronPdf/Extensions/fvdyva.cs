/*
 * Lower-cases names with the invariant culture, so the same name gives the same key under any
 * current culture; the Turkish dotless-i rule, for example, never applies.
 */
using System;
using System.Collections;
using System.Globalization;


namespace IronPdf.Extensions
{
	internal sealed class fvdyva : fvdyhw
	{
		public fvdyva(string almt, string almu)
			: base(almt, almu.ToLower(CultureInfo.InvariantCulture))
		{
		}

		/// <summary>
		/// Takes the value first and the name second, and stores it under the lower-cased name as
		/// swyerk does.
		/// </summary>
		public override void swyerj(string chnx, string chny)
		{
			jmjeex.yyglmz(chny.ToLower(CultureInfo.InvariantCulture), chnx);
		}

		/// <summary>
		/// Copies jmjeey, adds jmjefa under a fixed key when it is set, then adds each entry of
		/// choa with its key mapped by lwknlg and lower-cased. A choa value that is not a string
		/// makes the cast throw.
		/// </summary>
		public override fvdyes swyerk(Hashtable choa)
		{
			fvdyes result = new fvdyes();
			result.yyglmt(jmjeey);
			if (jmjefa != null)
			{
				result[fvedlo.igfdbp(550189)] = jmjefa;
			}
			if (choa != null)
			{
				IEnumerator enumerator = choa.Keys.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						string key = (string)enumerator.Current;
						result.yyglmz(lwknlg(key).ToLower(CultureInfo.InvariantCulture), (string)choa[key]);
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			return result;
		}
	}
}
