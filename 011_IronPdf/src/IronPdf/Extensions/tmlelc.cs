/*
 * Holds the declarations of a document type: its name, its internal subset text, two dictionaries
 * of tmleld keyed by tmlejb, and two dictionaries of tmlelf that are created only when first asked
 * for. The explicit tmleji members read from these collections for outside code. In this file,
 * only hghxew sets the two summary flags. It scans the tmleld dictionaries, so call it after they
 * are filled; before that call, or if no declaration qualifies, both flags read false.
 */
using System.Collections.Generic;


namespace IronPdf.Extensions
{
	internal sealed partial class tmlelc : tmleji
	{
		private tmlejb docTypeName;

		private string internalSubset;

		private bool hasNonCDataAttributes;

		private bool hasDefaultAttributes;

		internal tmlelc()
		{
			gphmxx = new Dictionary<tmlejb, tmleld>();
			gphmxy = new Dictionary<tmlejb, tmleld>();
			docTypeName = tmlejb.efwqbb;
			internalSubset = string.Empty;
		}

		public tmlejb sioalv
		{
			get
			{
				return docTypeName;
			}
			set
			{
				docTypeName = value;
			}
		}

		internal string sioalw
		{
			get
			{
				return internalSubset;
			}
			set
			{
				internalSubset = value;
			}
		}

		internal Dictionary<tmlejb, tmleld> sioalx
		{
			get
			{
				return gphmxx;
			}
		}

		internal Dictionary<tmlejb, tmleld> sioaly
		{
			get
			{
				return gphmxy;
			}
		}

		/// <summary>
		/// Creates the dictionary on first read, so the isajmm lookup below can find it still null
		/// and must check for that.
		/// </summary>
		internal Dictionary<tmlejb, tmlelf> sioalz
		{
			get
			{
				if (gphmxz == null)
				{
					gphmxz = new Dictionary<tmlejb, tmlelf>();
				}
				return gphmxz;
			}
		}

		internal Dictionary<tmlejb, tmlelf> sioama
		{
			get
			{
				if (gphmya == null)
				{
					gphmya = new Dictionary<tmlejb, tmlelf>();
				}
				return gphmya;
			}
		}

		internal void hghxew()
		{
			Dictionary<tmlejb, tmleld> dictionary = gphmxx;
			int pass = 0;
			// Runs exactly twice. With pass 0 it scans gphmxx, then switches to gphmxy and sets
			// pass to 2. That second pass scans gphmxy, and pass becomes 4, which ends the loop.
			while (pass < 4)
			{
				using (Dictionary<tmlejb, tmleld>.ValueCollection.Enumerator enumerator = dictionary.Values.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						tmleld current = enumerator.Current;
						if (current.ptxrut)
						{
							// Flags are only ever raised here, never cleared, so repeated calls
							// keep earlier results.
							hasNonCDataAttributes = true;
						}
						// A non-null attribute list counts as default attributes even if it is
						// empty; the list is created only when a qualifying attribute is added.
						if (current.ptxruu != null)
						{
							hasDefaultAttributes = true;
						}
					}
				}
				dictionary = gphmxy;
				pass += 2;
			}
		}

		bool tmleji.sioamc
		{
			get
			{
				return hasDefaultAttributes;
			}
		}

		bool tmleji.sioamd
		{
			get
			{
				return hasNonCDataAttributes;
			}
		}

		tmlejj tmleji.isajmk(string localName, string namespaceName)
		{
			tmlejb key = new tmlejb(localName, namespaceName);
			tmleld value;
			// Looks in gphmxx first and falls back to gphmxy. If neither has the key, TryGetValue
			// leaves value null and null is returned.
			if (!gphmxx.TryGetValue(key, out value))
			{
				gphmxy.TryGetValue(key, out value);
			}
			return value;
		}

		/// <summary>
		/// Enumerates only gphmxx; declarations kept in gphmxy are found by isajmk but not listed
		/// here.
		/// </summary>
		IEnumerable<tmlejj> tmleji.isajml()
		{
			foreach (tmleld element in gphmxx.Values)
			{
				yield return element;
			}
		}

		tmlejm tmleji.isajmm(string entityName)
		{
			// Checks the field rather than sioalz, so a lookup before any entity was stored
			// returns null without creating the dictionary.
			if (gphmxz != null)
			{
				tmlejb key = new tmlejb(entityName);
				tmlelf value;
				if (gphmxz.TryGetValue(key, out value))
				{
					return value;
				}
			}
			return null;
		}

		tmlejb tmleji.Name
		{
			get
			{
				return docTypeName;
			}
		}

		string tmleji.sioamb
		{
			get
			{
				return internalSubset;
			}
		}
	}
}
