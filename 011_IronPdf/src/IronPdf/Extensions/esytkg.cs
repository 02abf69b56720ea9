/*
 * Resolves handlers by key from a hashtable, substituting one fixed fallback entry whenever the
 * key is absent.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class esytkg
	{
		private readonly Hashtable tcwmpd;

		public esytkf opoybu(string key)
		{
			try
			{
				if (tcwmpd.ContainsKey(key))
				{
					return (esytkf)tcwmpd[key];
				}
				return (esytkf)tcwmpd[esyylf.vnctqi(502860)];
			}
			catch
			{
			}
			// Any exception, such as a null key, yields null.
			return null;
		}
	}
}
