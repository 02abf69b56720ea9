/*
 * Pairs a key with an attribute collection that is handed to the base type ubeloh; equality and
 * hashing look only at the key.
 */
using System;

namespace IronPdf.Extensions
{
	internal class AsymmetricKeyEntry
		: ubeloh
	{
		private readonly ubelxk key;

		public AsymmetricKeyEntry(ubelxk key)
			: base(ubelkr.xgy())
		{
			this.key = key;
		}

		[Obsolete]
		public AsymmetricKeyEntry(ubelxk key, System.Collections.Hashtable attributes)
			: base(attributes)
		{
			this.key = key;
		}

		public AsymmetricKeyEntry(ubelxk key, System.Collections.IDictionary attributes)
			: base(attributes)
		{
			this.key = key;
		}

		public ubelxk Key
		{
			get
			{
				return this.key;
			}
		}

		/// <summary>
		/// Attributes take no part: entries with equal keys are equal even if their attributes
		/// differ, and a null or other-typed argument gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			AsymmetricKeyEntry other = obj as AsymmetricKeyEntry;
			if (other == null)
				return false;

			return this.key.Equals(other.key);
		}

		public override int GetHashCode()
		{
			// The key's hash is complemented, so entries that Equals treats as equal still hash
			// alike.
			return ~this.key.GetHashCode();
		}
	}
}
