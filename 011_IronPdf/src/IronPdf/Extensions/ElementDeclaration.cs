/*
 * Holds one element declaration and its attribute definitions, keyed by esyybp in ofjqaf, and
 * exposes them through esyybx. AddAttribute also appends attributes whose Presence passes its test
 * to a separate ordered list. DocumentTypeInfo.UpdateAttributeFlags checks that list for null.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed partial class ElementDeclaration : DeclarationBase, esyybx
	{
		private bool hasRequiredAttribute;

		private bool hasNonCDataAttribute;

		internal ElementDeclaration(esyybp name, string prefix)
			: base(name, prefix)
		{
			ofjqaf = new Dictionary<esyybp, AttributeDefinition>();
		}

		string esyybx.wvqrhd => Prefix;

		string esyybx.wvqrhe => base.Name.Name;

		bool esyybx.pxwbuu => hasNonCDataAttribute;

		esyyby esyybx.twudck(string prefix, string localName)
		{
			// The key takes localName first, the opposite of this method's parameter order.
			esyybp key = new esyybp(localName, prefix);
			if (!ofjqaf.TryGetValue(key, out var attribute))
			{
				return null;
			}
			return attribute;
		}

		IEnumerable<esyybz> esyybx.twudcl()
		{
			return ofjqag;
		}

		internal void AddAttribute(AttributeDefinition attribute)
		{
			// Dictionary.Add throws ArgumentException when an attribute with the same Name is
			// already present, and the default list is then left untouched.
			ofjqaf.Add(attribute.Name, attribute);
			if (attribute.Presence == Use.Default || (int)attribute.Presence == esyylg.vnctql(5))
			{
				// The list is created lazily, so DefaultAttributes and twudcl stay null until a
				// qualifying attribute arrives.
				if (ofjqag == null)
				{
					ofjqag = new List<esyybz>();
				}
				ofjqag.Add(attribute);
			}
		}

		internal bool HasRequiredAttribute
		{
			get
			{
				return hasRequiredAttribute;
			}
			set
			{
				hasRequiredAttribute = value;
			}
		}

		internal bool HasNonCDataAttribute
		{
			get
			{
				return hasNonCDataAttribute;
			}
			set
			{
				hasNonCDataAttribute = value;
			}
		}

		internal AttributeDefinition GetAttribute(esyybp name)
		{
			if (!ofjqaf.TryGetValue(name, out var value))
			{
				return null;
			}
			return value;
		}

		internal IList<esyybz> DefaultAttributes => ofjqag;
	}
}
