/*
 * Collects a document type's declarations: declared and undeclared elements keyed by esyybp,
 * general and parameter entities, and the type's name and internal subset. It exposes them through
 * esyybw. UpdateAttributeFlags must run after the element tables are filled, because the two
 * attribute flags that esyybw reports are computed only there.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed partial class DocumentTypeInfo : esyybw
	{
		private esyybp docTypeName;

		private string internalSubset;

		private bool hasNonCDataAttributes;

		private bool hasDefaultAttributes;

		internal DocumentTypeInfo()
		{
			// Both element tables exist from construction, while the entity tables are created on
			// first access through their properties.
			yfykrn = new Dictionary<esyybp, ElementDeclaration>();
			yfykro = new Dictionary<esyybp, ElementDeclaration>();
			docTypeName = esyybp.hwuswf;
			internalSubset = string.Empty;
		}

		public esyybp DocTypeName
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

		internal string InternalSubset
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

		internal Dictionary<esyybp, ElementDeclaration> ElementDeclarations => yfykrn;

		internal Dictionary<esyybp, ElementDeclaration> UndeclaredElements => yfykro;

		internal Dictionary<esyybp, EntityDeclaration> GeneralEntities
		{
			get
			{
				if (yfykrp == null)
				{
					yfykrp = new Dictionary<esyybp, EntityDeclaration>();
				}
				return yfykrp;
			}
		}

		internal Dictionary<esyybp, EntityDeclaration> ParameterEntities
		{
			get
			{
				if (yfykrq == null)
				{
					yfykrq = new Dictionary<esyybp, EntityDeclaration>();
				}
				return yfykrq;
			}
		}

		internal void UpdateAttributeFlags()
		{
			Dictionary<esyybp, ElementDeclaration> dictionary = yfykrn;
			// The first pass scans ElementDeclarations, then the dictionary switches to
			// UndeclaredElements for the second pass. Flags are only ever set to true, so one
			// qualifying element in either table sets a flag, and a later call never clears it.
			for (int pass = 0; pass < 2; pass++)
			{
				foreach (ElementDeclaration element in dictionary.Values)
				{
					if (element.HasNonCDataAttribute)
					{
						hasNonCDataAttributes = true;
					}
					if (element.DefaultAttributes != null)
					{
						hasDefaultAttributes = true;
					}
				}
				dictionary = yfykro;
			}
		}

		bool esyybw.rpmsuc => hasDefaultAttributes;

		bool esyybw.rpmsud => hasNonCDataAttributes;

		esyybx esyybw.kkpnwc(string localName, string prefix)
		{
			esyybp key = new esyybp(localName, prefix);
			// A declared element wins over an undeclared one with the same key. If neither table
			// holds the key, TryGetValue leaves value null.
			if (!yfykrn.TryGetValue(key, out var value))
			{
				yfykro.TryGetValue(key, out value);
			}
			return value;
		}

		IEnumerable<esyybx> esyybw.kkpnwd()
		{
			foreach (ElementDeclaration value in yfykrn.Values)
			{
				yield return value;
			}
		}

		esyyca esyybw.kkpnwe(string name)
		{
			// Reads the field rather than GeneralEntities, so a lookup never allocates the table.
			// Only general entities are searched.
			if (yfykrp == null)
			{
				return null;
			}
			if (yfykrp.TryGetValue(new esyybp(name), out var value))
			{
				return value;
			}
			return null;
		}

		esyybp esyybw.Name => docTypeName;

		string esyybw.rpmsub => internalSubset;
	}
}
