/*
 * Records an element declaration together with its attribute declarations. Every attribute is
 * indexed by name in pfinsc. Those of certain kinds are also kept, in order, in pfinsd. tmlelc
 * reads ptxrut and ptxruu from these objects to set its document-level flags.
 */
using System.Collections.Generic;


namespace IronPdf.Extensions
{
	internal sealed partial class tmleld : tmlele, tmlejj
	{
		private bool isDeclaredExternally;

		private bool hasNonCDataAttribute;

		internal tmleld(tmlejb name, string prefix)
			: base(name, prefix)
		{
			pfinsc = new Dictionary<tmlejb, tmlelg>();
		}

		string tmlejj.ypouvb
		{
			get
			{
				return bnoknn;
			}
		}

		string tmlejj.ypouvc
		{
			get
			{
				return Name.Name;
			}
		}

		bool tmlejj.ptxrux
		{
			get
			{
				return hasNonCDataAttribute;
			}
		}

		tmlejk tmlejj.gcqxwf(string namespaceName, string localName)
		{
			// The interface passes the namespace first, but the key is built local name first, as
			// in tmlelc.isajmk.
			tmlejb key = new tmlejb(localName, namespaceName);
			tmlelg value;
			if (pfinsc.TryGetValue(key, out value))
			{
				return value;
			}
			return null;
		}

		IEnumerable<tmlejl> tmlejj.gcqxwg()
		{
			// Returns null when no qualifying attribute has been added, not an empty sequence.
			return pfinsd;
		}

		internal bool ptxrus
		{
			get
			{
				return isDeclaredExternally;
			}
			set
			{
				isDeclaredExternally = value;
			}
		}

		internal bool ptxrut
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

		internal void gcmxaq(tmlelg attribute)
		{
			// Dictionary.Add throws ArgumentException if an attribute with the same name was
			// already added, so each name can be declared only once.
			pfinsc.Add(attribute.Name, attribute);
			if (attribute.bnoknp == vjwxdc.qjnblw || (int)attribute.bnoknp == tmless.cilcdv(5))
			{
				// The list is created on the first qualifying attribute, so a null ptxruu means
				// none has been added.
				if (pfinsd == null)
				{
					pfinsd = new List<tmlejl>();
				}
				pfinsd.Add(attribute);
			}
		}

		internal tmlelg gcmxar(tmlejb name)
		{
			tmlelg value;
			if (pfinsc.TryGetValue(name, out value))
			{
				return value;
			}
			return null;
		}

		internal IList<tmlejl> ptxruu
		{
			get
			{
				return pfinsd;
			}
		}
	}
}
