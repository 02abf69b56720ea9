/*
 * Returns the handler stored under a key, or a fixed default entry when the key is absent; any
 * exception during lookup gives null instead.
 */
using System.Collections;

namespace IronPdf.Extensions
	{
	internal sealed partial class oqlfvj
		{
		private readonly Hashtable iyrgom;

		public oqlfvi drgrmk(string key)
			{
			try
				{
				oqlfvi entry = iyrgom.ContainsKey(key)
										? (oqlfvi) iyrgom[key]
										: (oqlfvi) iyrgom[oqlkwk.mkhgyn(289736)];
				return entry;
				}
			catch
				{
				}

			return null;
			}
		}
	}
