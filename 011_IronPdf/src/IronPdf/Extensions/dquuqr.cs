/*
 * Wraps one dquulv document with accessors for its parts, two string identifiers held in slots of
 * document.isjraf, and the management of dquumk items. The identifiers can also be read as Guids
 * through tftbdw. Items are added through tftbdx, which takes over items that have no document yet
 * and rejects items from another document. They are removed through tftbei, and tftbdy builds and
 * adds an item by reflection. The static accessors check for null and then return fields of the
 * item.
 */
using System;
using System.Reflection;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class dquuqr
	{
		private readonly dquulv document;

		public string ighdtg = dquyji.rdaihe(590394);

		public dquupu nnvoff => document.ofwrit;

		public dquuqc nnvofg => document.ofwriv;

		public Guid nnvofh => tftbdw(document.isjraf.eenewh(dquyjj.rdaihh(0)));

		public string nnvofi
		{
			get
			{
				return document.isjraf.eenewh(dquyjj.rdaihh(0));
			}
			set
			{
				document.isjraf.eenewi(dquyjj.rdaihh(0), value);
			}
		}

		public Guid nnvofj
		{
			get
			{
				return tftbdw(document.isjraf.eenewh(dquyjj.rdaihh(1)));
			}
		}

		public string nnvofk
		{
			get
			{
				return document.isjraf.eenewh(dquyjj.rdaihh(1));
			}
			set
			{
				document.isjraf.eenewi(dquyjj.rdaihh(1), value);
			}
		}

		internal dquuqr(dquulv document)
		{
			this.document = document;
		}

		private Guid tftbdw(string text)
		{
			// Text that is null or of any other length gives Guid.Empty rather than an error.
			if (text == null || text.Length != dquyjj.rdaihh(35))
			{
				return Guid.Empty;
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = dquyjj.rdaihh(0); i < dquyjj.rdaihh(35); i += dquyjj.rdaihh(1))
			{
				// Each char is cast to byte, which keeps only its low 8 bits. The formatted pieces
				// are joined, and new Guid parses them, throwing FormatException if the result is
				// not a valid Guid string.
				stringBuilder.Append(string.Format(dquyji.rdaihe(590368), (byte)text[i]));
			}
			return new Guid(stringBuilder.ToString());
		}

		public void tftbdx(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590427));
			}
			// An item with no document is given this one; an item that already belongs here is
			// accepted as it is.
			if (item.obqire == null)
			{
				item.pbfsvt = document;
			}
			else if ((object)item.obqire != document)
			{
				throw new InvalidOperationException(dquyji.rdaihe(590431));
			}
			document.isjqzz.rjkjay(item);
		}

		public a tftbdy<a>() where a : dquumk
		{
			a result = default(a);
			// The search covers public and non-public instance constructors whose only parameter
			// is a dquulv.
			ConstructorInfo constructorInfo = typeof(a).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[1] { typeof(dquulv) }, null);
			if (constructorInfo != null)
			{
				object[] arguments = new object[dquyjj.rdaihh(1)];
				arguments[dquyjj.rdaihh(0)] = document;
				result = (a)constructorInfo.Invoke(arguments);
				tftbdx(result);
			}
			// If a has no such constructor, the result is default(a), which is null, and nothing
			// is added.
			return result;
		}

		public static int tftbdz(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590452));
			}
			return item.obqiqx;
		}

		public dquumk[] tftbea()
		{
			// Returns a new array with the item from each entry, taken in entry order.
			dquuqv[] entries = document.isjqzz.iyrubk;
			int count = entries.Length;
			dquumk[] result = new dquumk[count];
			for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
			{
				result[i] = entries[i].qhjopf;
			}
			return result;
		}

		public dquumk[] tftbeb(dquumk item)
		{
			return tftbec(item, dquyjj.rdaihh(1195));
		}

		public dquumk tftbed(dquuml externalId)
		{
			return document.isjqzz[externalId].qhjopf;
		}

		public static dquuml tftbee(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590440));
			}
			return item.obqiqy;
		}

		public static int tftbef(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590444));
			}
			return item.obqiqz;
		}

		public static dquuqv tftbeg(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590432));
			}
			return item.obqirc;
		}

		public dquumk tftbeh(dquumk item)
		{
			// The entry is looked up in the table that ofwrix gives for the item's document, using
			// the item's external ID.
			dquuqv entry = document.ofwrix.jydxal(item.obqire)[item.obqiqy];
			if (entry != null)
			{
				return entry.qhjopf;
			}
			return null;
		}

		public void tftbei(dquumk item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(590436));
			}
			// The item must already have an entry and belong to this document before that entry is
			// removed.
			if (item.obqirc == null)
			{
				throw new InvalidOperationException(dquyji.rdaihe(590488));
			}
			if ((object)item.obqire != document)
			{
				throw new InvalidOperationException(dquyji.rdaihe(590514));
			}
			document.isjqzz.rjkjbc(item.obqirc);
		}
	}
}
