/*
 * Represents a named entry tied to an esysyb document. Its name and value are cut lazily from the
 * document's hdwtsn text using stored start and length offsets, then cached. Setting either one
 * notifies the owning esysyf through mxvooa. Entries compare by lowercased name, and auyfuo builds
 * a path from the owner's qymhnl plus a position counted among same-named siblings.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class esysxx : IComparable
	{
		private int number;

		internal int etoyfo;

		internal string etoyfp;

		internal int etoyfq;

		internal int etoyfr;

		internal esysyb etoyfs;

		internal esysyf etoyft;

		internal int etoyfv;

		internal string etoyfw;

		internal int etoyfx;

		internal int etoyfy;

		private esysxy quoteKind = (esysxy)esyylg.vnctql(2);

		internal esysxx(esysyb document)
		{
			etoyfs = document;
		}

		public int auyfue
		{
			get
			{
				return number;
			}
			internal set
			{
				number = value;
			}
		}

		public int auyfuf => etoyfo;

		public string Name
		{
			get
			{
				if (etoyfp == null)
				{
					// Start is etoyfr and length is etoyfq. The raw case is cached in etoyfp
					// (exposed by auyfug), while Name always returns it lowercased.
					etoyfp = etoyfs.hdwtsn.Substring(etoyfr, etoyfq);
				}
				return etoyfp.ToLower();
			}
			set
			{
				if (value == null)
				{
					// A null would clear the cache, and the getter would then re-slice the name
					// from the document.
					throw new ArgumentNullException(esyylf.vnctqi(452627));
				}
				etoyfp = value;
				if (etoyft != null)
				{
					etoyft.mxvooa();
				}
			}
		}

		public string auyfug => etoyfp;

		public esysyb auyfuh => etoyfs;

		public esysyf auyfui => etoyft;

		public esysxy auyfuj
		{
			get
			{
				return quoteKind;
			}
			set
			{
				quoteKind = value;
			}
		}

		public int auyfuk => etoyfv;

		public string auyful
		{
			get
			{
				if (etoyfw == null)
				{
					// Start is etoyfy and length is etoyfx. Unlike Name, this value keeps its
					// case.
					etoyfw = etoyfs.hdwtsn.Substring(etoyfy, etoyfx);
				}
				return etoyfw;
			}
			set
			{
				etoyfw = value;
				if (etoyft != null)
				{
					etoyft.mxvooa();
				}
			}
		}

		internal string auyfum => esysyb.cwcthj(Name);

		internal string auyfun => auyful;

		public string auyfuo
		{
			get
			{
				string text = ((auyfui != null) ? (auyfui.qymhnl + esyylf.vnctqi(452633)) : esyylf.vnctqi(452633));
				return text + GetIndexedName();
			}
		}

		public int CompareTo(object obj)
		{
			esysxx other = obj as esysxx;
			if (other == null)
			{
				throw new ArgumentException(esyylf.vnctqi(452635));
			}
			// Both names are lowercased, so names differing only in case compare as equal.
			return Name.CompareTo(other.Name);
		}

		public esysxx egrufd()
		{
			// The copy shares the document but has no owner and no offsets. Its text therefore
			// comes only from the copied values, and these setters notify no one.
			return new esysxx(etoyfs)
			{
				Name = Name,
				auyful = auyful
			};
		}

		public void egrufe()
		{
			// An owner is required: this dereferences etoyft without a null check.
			etoyft.qymhmr.fayfsc(this);
		}

		private string GetIndexedName()
		{
			if (auyfui == null)
			{
				return Name;
			}
			// The counter advances once for each earlier sibling with the same name, so later
			// duplicates get larger positions. If this entry is not in the list, every same-named
			// sibling is counted.
			int position = esyylg.vnctql(2);
			foreach (esysxx sibling in (IEnumerable<esysxx>)auyfui.qymhmr)
			{
				if (sibling.Name != Name)
				{
					continue;
				}
				if (sibling == this)
				{
					break;
				}
				position += esyylg.vnctql(2);
			}
			return esyylf.vnctqi(452615) + Name + esyylf.vnctqi(452609) + position + esyylf.vnctqi(452611);
		}
	}
}
