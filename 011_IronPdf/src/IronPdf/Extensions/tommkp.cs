/*
 * Keeps a document's paragraph styles in a Hashtable keyed by style name. wuawfa copies each style
 * into the document, resolves its inheritance and gives it the next sequential index starting at
 * 0. The first call to wuawez adds the four built-in styles from tommko, skipping any name already
 * registered, and then looks the name up.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tommkp : tommjt, tommjr, tommjq, tommht
	{
		private bool initialized;
		private readonly System.Collections.Hashtable stylesByName;

		private int nextNumber;

		public tommkp(tommml document) : base(document)
		{
			stylesByName = new System.Collections.Hashtable();
		}

		/// <summary>
		/// initialized is set before anything is added, so this runs only once. Styles already
		/// registered under a built-in name are left in place.
		/// </summary>
		private void AddDefaultStyles()
		{
			this.initialized = tomokh.bfpxhg(1) != 0;
			if (!stylesByName.ContainsKey(tommko.jdqghv.prcpwr()))
			{
				wuawfa(tommko.jdqghv);
			}
			if ((stylesByName.ContainsKey(tommko.jdqghs.prcpwr()) ? 1 : 0) == 0)
			{
				wuawfa(tommko.jdqghs);
			}
			if (!stylesByName.ContainsKey(tommko.jdqght.prcpwr()))
			{
				wuawfa(tommko.jdqght);
			}
			if (!stylesByName.ContainsKey(tommko.jdqghu.prcpwr()))
			{
				wuawfa(tommko.jdqghu);
			}
		}

		public tommko wuawez(string styleName)
		{
			if (!initialized)
			{
				AddDefaultStyles();
			}
			if (stylesByName.ContainsKey(styleName))
			{
				return (tommko)stylesByName[styleName];
			}
			// An unknown name returns null rather than throwing.
			return null;
		}

		/// <summary>
		/// The stored object is a copy bound to biebkj, not the caller's instance. A duplicate name
		/// replaces the earlier entry and still uses up an index number.
		/// </summary>
		public void wuawfa(tommko style)
		{
			tommko copy = new tommko(biebkj, style);
			copy.prcpws();
			copy.prcpwg(nextNumber++);
			stylesByName[copy.prcpwr()] = copy;
		}

		public override void ypohiu(Stream output)
		{
		}
	}
}
