/*
 * Keeps two lookups for a document: dquuqv entries keyed by the string form of a dquuml external
 * ID, and dquuqi items held in an array sized from the source document. The constructor takes
 * settings and the array size from source, while owner is the document returned by pkgybc. pkgybb
 * returns a document from the settings only when a flag in them is set.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class dquuqq
	{
		private readonly Dictionary<string, dquuqv> byExternalId = new Dictionary<string, dquuqv>();

		private readonly dquulv.sdofag settings;

		private readonly dquulv owner;

		private readonly dquuqi[] items;

		/// <summary>
		/// The key is externalID.ToString(), so two IDs with the same text share one entry; a
		/// missing key makes the dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public dquuqv this[dquuml externalID] => byExternalId[externalID.ToString()];

		public dquulv pkgybb
		{
			get
			{
				if (settings.lyacbz)
				{
					return settings.lyacca;
				}
				return null;
			}
		}

		public dquulv pkgybc => owner;

		public dquuqq(dquulv owner, dquulv source)
		{
			if (owner == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590355));
			}
			if (source == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590357));
			}
			this.owner = owner;
			settings = source.ofwriy;
			items = new dquuqi[source.ofwrjn];
		}

		public void utsaii(dquuml externalId, dquuqv value)
		{
			// Assigning to a key that is already present replaces its entry.
			byExternalId[externalId.ToString()] = value;
		}

		public bool utsaij(dquuml externalId)
		{
			return byExternalId.ContainsKey(externalId.ToString());
		}

		public dquuqi utsaik(int number)
		{
			// number is shifted by a constant before indexing, and a result outside the array's
			// range throws IndexOutOfRangeException.
			return items[number - dquyjj.rdaihh(1)];
		}

		public void utsail(int number, dquuqi value)
		{
			items[number - dquyjj.rdaihh(1)] = value;
		}
	}
}
