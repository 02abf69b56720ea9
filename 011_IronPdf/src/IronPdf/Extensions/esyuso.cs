/*
 * Exposes operations on one esyuns document. Two string fields are read and written through
 * epfdmq, and each can also be parsed into a Guid. Items are added, listed, found and removed
 * through the document's epfdmk collection. Ownership is checked, so a document adds or removes
 * only items that belong to it.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class esyuso
	{
		private readonly esyuns fsvavb;

		public string fsvavc = esyylf.vnctqi(619097);

		public esyurr gwuflb => fsvavb.weexbo;

		public esyurz gwuflc => fsvavb.weexbq;

		public Guid gwufld => txijte(fsvavb.epfdmq.owoufz(esyylg.vnctql(0)));

		public string gwufle
		{
			get
			{
				return fsvavb.epfdmq.owoufz(esyylg.vnctql(0));
			}
			set
			{
				fsvavb.epfdmq.owouga(esyylg.vnctql(0), value);
			}
		}

		public Guid gwuflf => txijte(fsvavb.epfdmq.owoufz(esyylg.vnctql(2)));

		public string gwuflg
		{
			get
			{
				return fsvavb.epfdmq.owoufz(esyylg.vnctql(2));
			}
			set
			{
				fsvavb.epfdmq.owouga(esyylg.vnctql(2), value);
			}
		}

		internal esyuso(esyuns document)
		{
			fsvavb = document;
		}

		private Guid txijte(string text)
		{
			// Text that is null or of any other length gives Guid.Empty instead of an exception.
			if ((text == null) || (text.Length != esyylg.vnctql(36)))
			{
				return Guid.Empty;
			}
			StringBuilder stringBuilder = new StringBuilder();
			// Each stepped character is formatted as a byte. If the joined text is not in a Guid
			// format, the Guid constructor throws FormatException.
			for (int i = esyylg.vnctql(0); i < esyylg.vnctql(36); i += esyylg.vnctql(2))
			{
				stringBuilder.Append(string.Format(esyylf.vnctqi(619123), (byte)text[i]));
			}
			return new Guid(stringBuilder.ToString());
		}

		public void txijtf(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619130));
			}
			// An item with no owner is attached to this document; an item owned by another
			// document is rejected.
			if (item.puxewb == null)
			{
				item.puxewa = fsvavb;
			}
			else if ((object)item.puxewb != fsvavb)
			{
				throw new InvalidOperationException(esyylf.vnctqi(619110));
			}
			fsvavb.epfdmk.gkddgl(item);
		}

		public TypeT txijtg<TypeT>() where TypeT : esyuoh
		{
			TypeT result = null;
			System.Reflection.ConstructorInfo constructorInfo = null;
			if (constructorInfo != null)
			{
				object[] arguments = new object[esyylg.vnctql(2)];
				arguments[esyylg.vnctql(0)] = fsvavb;
				result = (TypeT)constructorInfo.Invoke(arguments);
				txijtf(result);
			}
			return result;
		}

		/// <summary>
		/// These static accessors throw ArgumentNullException for a null item and otherwise return
		/// one of its properties.
		/// </summary>
		public static int txijth(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619023));
			}
			return item.puxevu;
		}

		public esyuoh[] txijti()
		{
			// The result holds one item per entry, in entry order, copied into a new array.
			esyuss[] array = fsvavb.epfdmk.muuiih;
			int num = array.Length;
			esyuoh[] array2 = new esyuoh[num];
			for (int i = esyylg.vnctql(0); i < num; i += esyylg.vnctql(2))
			{
				array2[i] = array[i].bvpjem;
			}
			return array2;
		}

		public esyuoh[] txijtj(esyuoh item)
		{
			return txijtk(item, esyylg.vnctql(1179));
		}

		public esyuoh txijtl(esyuoi id)
		{
			return fsvavb.epfdmk[id].bvpjem;
		}

		public static esyuoi txijtm(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619019));
			}
			return item.puxevv;
		}

		public static int txijtn(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619063));
			}
			return item.puxevw;
		}

		public static esyuss txijto(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619059));
			}
			return item.puxevz;
		}

		public esyuoh txijtp(esyuoh item)
		{
			// The entry is looked up in the table for the item's own document, which may not be
			// this one.
			esyuss entry = fsvavb.weexbs.rdkoau(item.puxewb)[item.puxevv];
			if (entry == null)
			{
				return null;
			}
			return entry.bvpjem;
		}

		public void txijtq(esyuoh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619071));
			}
			// Removal requires the item to have an entry and to belong to this document; each
			// failed check throws InvalidOperationException.
			if (item.puxevz == null)
			{
				throw new InvalidOperationException(esyylf.vnctqi(619067));
			}
			if ((object)item.puxewb != fsvavb)
			{
				throw new InvalidOperationException(esyylf.vnctqi(619457));
			}
			fsvavb.epfdmk.gkddgp(item.puxevz);
		}
	}
}
