/*
 * Holds one attribute of a markup node: its name and value are sliced lazily from the owner
 * document's uhiici text using stored start indexes and lengths, then cached. Changing the name or
 * value through the properties notifies the owner node via gbvskt. The XPath is built from the
 * owner node's mfonko path plus a 1-based position among same-named attributes in the owner's
 * mfonkm collection.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class MarkupAttribute : IComparable
	{
		private int line;
		internal int linePosition;
		internal string name;
		internal int nameLength;
		internal int nameStartIndex;
		internal oqlfov ownerDocument;
		internal oqlfoz ownerNode;
		internal int streamPosition;
		internal string value;
		internal int valueLength;
		internal int valueStartIndex;
		private oqlfos quoteType = oqlfos.tauedp;

		internal MarkupAttribute(oqlfov ownerDocument)
		{
			this.ownerDocument = ownerDocument;
		}

		public int Line
		{
			get
			{
				return line;
			}
			internal set
			{
				line = value;
			}
		}
		public int LinePosition
		{
			get
			{
				return linePosition;
			}
		}
		public string Name
		{
			get
			{
				// The name is sliced from the document text only on first read, so the slice is
				// not repeated on later reads.
				if (name == null)
				{
					name = ownerDocument.uhiici.Substring(nameStartIndex, nameLength);
				}

				// The name is lowercased on every read, while the stored field keeps the original
				// casing that OriginalName returns.
				return name.ToLower();
			}
			set
			{
				if (value == null) throw new ArgumentNullException(oqlkwk.mkhgyn(230003));
				name = value;
				// Detached attributes, whose owner node is null, skip the notification.
				if (ownerNode != null)
					ownerNode.gbvskt();
			}
		}
		public string OriginalName
		{
			get
			{
				return name;
			}
		}
		public oqlfov OwnerDocument
		{
			get
			{
				return ownerDocument;
			}
		}
		public oqlfoz OwnerNode
		{
			get
			{
				return ownerNode;
			}
		}
		public oqlfos QuoteType
		{
			get
			{
				return quoteType;
			}
			set
			{
				quoteType = value;
			}
		}
		public int StreamPosition
		{
			get
			{
				return streamPosition;
			}
		}
		public string Value
		{
			get
			{
				// Setting Value to null makes the next read slice the value again from the
				// document text.
				if (value == null)
				{
					value = ownerDocument.uhiici.Substring(valueStartIndex, valueLength);
				}
				return value;
			}

			set
			{
				this.value = value;
				if (ownerNode != null)
					ownerNode.gbvskt();
			}
		}

		internal string XmlName
		{
			get
			{
				return oqlfov.clwlap(Name);
			}
		}
		internal string XmlValue
		{
			get
			{
				return Value;
			}
		}
		public string XPath
		{
			get
			{
				return (OwnerNode == null ? oqlkwk.mkhgyn(229993) : OwnerNode.mfonko + oqlkwk.mkhgyn(229993)) + GetRelativeXPath();
			}
		}

		/// <summary>
		/// Performs a comparison between the names of this and another
		/// <see cref="MarkupAttribute"/>. the internal comparison is case-insensitive.
		/// </summary>
		/// <param name="obj">the object with which to compare</param>
		/// <returns>see IComparable</returns>
		public int CompareTo(object obj)
		{
			MarkupAttribute otherAttr = obj as MarkupAttribute;
			if (otherAttr == null)
				throw new ArgumentException(oqlkwk.mkhgyn(229995));
			return Name.CompareTo(otherAttr.Name);
		}
		public MarkupAttribute Clone()
		{
			// The copy has no owner node, and it gets the lowercased name because it goes through
			// the Name getter.
			return new MarkupAttribute(ownerDocument) { Name = Name, Value = Value };
		}
		public void Remove()
		{
			ownerNode.mfonkm.auvy(this);
		}
		private string GetRelativeXPath()
		{
			oqlfoz container = OwnerNode;
			if (container == null)
				return Name;

			// For example, with attributes a, b and this one (also named a), the loop counts the
			// first a, skips b, stops at this one, and gives position 2.
			int number = 1;
			foreach (MarkupAttribute pa in OwnerNode.mfonkm)
			{
				if (pa.Name != Name)
					continue;
				if (pa == this)
					break;
				++number;
			}
			return oqlkwk.mkhgyn(229991) + Name + oqlkwk.mkhgyn(229985) + number + oqlkwk.mkhgyn(229987);
		}
	}
}
