/*
 * Holds an array of child objects and writes them inside one tagged block. The constructors fill
 * the array by building an fvdyhd settings object from a source and resolving it through the
 * owner's neyfcr().rsbfdz, by sharing another instance's array, or by copying given entries.
 * yprnwx later binds the children to a document, and afkupg pushes one value down to every child
 * that has a matching field. yprnwy writes the shared opening bytes, a tag picked from style and
 * kind, the children's own output and the closing bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdykx : fvdygh, fvdyip, fvdygs
	{
		public const int kqgcem = 1;

		public const int kqgcen = 0;

		public const int kqgceo = 2;

		public const int kqgcep = 4;

		public const int kqgceq = 2;

		public const int kqgcer = 1;

		private static readonly byte[] tagKindOne;

		private static readonly byte[] tagKindZero;

		private static readonly byte[] tagKindTwo;

		private static readonly byte[] tagKindLast;

		private static readonly byte[] styleOneTagKindOne;

		private static readonly byte[] styleOneTagKindZero;

		private static readonly byte[] styleOneTagKindTwo;

		private static readonly byte[] styleOneTagKindLast;

		/// <summary>
		/// Children may be resolved objects, unresolved fvdygj entries, a bare fvdyhd settings
		/// object or null, so every use checks the type first.
		/// </summary>
		private readonly object[] items;

		private fvdylk document;

		private int kind;

		private int style;

		/// <summary>
		/// Only pjdqgu and the parts added below carry over from source, in a fixed order: pjdqgv,
		/// then an fvdylf for this document when ttiocp() is true, then pjdqgt.
		/// </summary>
		protected internal fvdykx(fvdylk owner, fvdygh source)
			: base(new fvdyhe(string.Empty), fvedlp.igfdbs(0) != 0)
		{
			document = owner;
			fvdyhd settings = new fvdyhd();
			settings.oobejk = source.pjdqgu;
			if (source.pjdqgv != null)
			{
				settings.wthygx(source.pjdqgv);
			}
			if (source.ttiocp())
			{
				settings.wthygx(new fvdylf(document));
			}
			if (source.pjdqgt != null)
			{
				settings.wthygx(source.pjdqgt);
			}
			// An fvdyfy thrown while resolving is swallowed, so items[0] can stay null; yprnwy
			// then writes the block with no child output.
			try
			{
				items = new object[fvedlp.igfdbs(1)];
				items[fvedlp.igfdbs(0)] = owner.neyfcr().rsbfdz(settings)[fvedlp.igfdbs(0)];
				((fvdyip)items[fvedlp.igfdbs(0)]).ypgkdc(fvedlp.igfdbs(1) != 0);
			}
			catch (fvdyfy)
			{
			}
		}

		protected internal fvdykx(fvdylk owner, fvdykx other, int kind)
			: base(new fvdyhe(string.Empty), fvedlp.igfdbs(0) != 0)
		{
			document = owner;
			this.kind = kind;
			// The other instance's array itself is reused, not copied, so the replacements made in
			// this loop are also seen through other.
			items = other.afkupf();
			for (int i = fvedlp.igfdbs(0); i < items.Length; i += fvedlp.igfdbs(1))
			{
				if (items[i] is fvdygj)
				{
					try
					{
						// Each fvdygj entry is replaced by the first object resolve returns; if
						// that throws fvdyfy, the entry keeps its old value and the loop goes on.
						items[i] = document.neyfcr().rsbfdz((fvdygj)items[i])[fvedlp.igfdbs(0)];
					}
					catch (fvdyfy)
					{
					}
				}
				if (items[i] is fvdyip)
				{
					((fvdyip)items[i]).ypgkdc(fvedlp.igfdbs(1) != 0);
				}
			}
		}

		protected internal fvdykx(fvdylk owner, fvdygh source, int style, int kind)
			: base(new fvdyhe(string.Empty), fvedlp.igfdbs(0) != 0)
		{
			document = owner;
			fvdyhd settings = new fvdyhd();
			this.style = style;
			this.kind = kind;
			settings.oobejk = source.pjdqgu;
			if (source.pjdqgv != null)
			{
				settings.wthygx(source.pjdqgv);
			}
			if (source.ttiocp())
			{
				settings.wthygx(new fvdylf(document));
			}
			if (source.pjdqgt != null)
			{
				settings.wthygx(source.pjdqgt);
			}
			try
			{
				items = new object[fvedlp.igfdbs(1)];
				// Without a document nothing can be resolved, so the settings object itself is
				// stored as the only child.
				if (document != null)
				{
					items[fvedlp.igfdbs(0)] = document.neyfcr().rsbfdz(settings)[fvedlp.igfdbs(0)];
					((fvdyip)items[fvedlp.igfdbs(0)]).ypgkdc(fvedlp.igfdbs(1) != 0);
				}
				else
				{
					items[fvedlp.igfdbs(0)] = settings;
				}
			}
			catch (fvdyfy)
			{
			}
		}

		public fvdykx(fvdygj[] entries)
			: base(new fvdyhe(string.Empty), fvedlp.igfdbs(0) != 0)
		{
			// The entries are copied into a new array, but document stays null and style and kind
			// stay 0 until afkupi, afkuph or yprnwx set them.
			items = new object[entries.Length];
			for (int i = fvedlp.igfdbs(0); i < entries.Length; i += fvedlp.igfdbs(1))
			{
				items[i] = entries[i];
			}
		}

		static fvdykx()
		{
			tagKindOne = fvdyfz.xkbtls(fvedlo.igfdbp(507443));
			styleOneTagKindTwo = fvdyfz.xkbtls(fvedlo.igfdbp(507451));
			tagKindTwo = fvdyfz.xkbtls(fvedlo.igfdbp(507394));
			styleOneTagKindOne = fvdyfz.xkbtls(fvedlo.igfdbp(507401));
			styleOneTagKindLast = fvdyfz.xkbtls(fvedlo.igfdbp(507409));
			styleOneTagKindZero = fvdyfz.xkbtls(fvedlo.igfdbp(507416));
			tagKindZero = fvdyfz.xkbtls(fvedlo.igfdbp(507367));
			tagKindLast = fvdyfz.xkbtls(fvedlo.igfdbp(507374));
		}

		private object[] afkupf()
		{
			return items;
		}

		/// <summary>
		/// Sets pjdqgu here and on each child of type fvdyhd, fvdyhn or fvdygm, each of which keeps
		/// the value in its own field; other children are left unchanged.
		/// </summary>
		public void afkupg(int value)
		{
			pjdqgu = value;
			for (int i = fvedlp.igfdbs(0); i < items.Length; i += fvedlp.igfdbs(1))
			{
				if (items[i] is fvdyhd)
				{
					((fvdyhd)items[i]).oobejk = value;
				}
				else if (items[i] is fvdyhn)
				{
					((fvdyhn)items[i]).usocoe = value;
				}
				else if (items[i] is fvdygm)
				{
					((fvdygm)items[i]).hhlrxw = value;
				}
			}
		}

		public void afkuph(int value)
		{
			kind = value;
		}

		public void ypgkdc(bool flag)
		{
		}

		public void ypgkdd(bool flag)
		{
		}

		/// <summary>
		/// A null owner clears the stored document and returns without touching the children.
		/// Otherwise each fvdyga child is replaced by its resolved form, and each other fvdyip
		/// child is bound to the document. A child that throws fvdyfy is left as it was.
		/// </summary>
		public void yprnwx(fvdylk owner)
		{
			document = owner;
			if (document == null)
			{
				return;
			}
			for (int i = fvedlp.igfdbs(0); i < items.Length; i += fvedlp.igfdbs(1))
			{
				try
				{
					if (items[i] is fvdyga)
					{
						items[i] = document.neyfcr().rsbfdz((fvdygj)items[i])[fvedlp.igfdbs(0)];
						((fvdyip)items[i]).ypgkdc(fvedlp.igfdbs(1) != 0);
					}
					else if (items[i] is fvdyip)
					{
						((fvdyip)items[i]).yprnwx(document);
						((fvdyip)items[i]).ypgkdc(fvedlp.igfdbs(1) != 0);
					}
				}
				catch (fvdyfy)
				{
				}
			}
		}

		public void afkupi(int value)
		{
			style = value;
		}

		/// <summary>
		/// Output order is shared opening bytes, one tag, the bytes in ejuxui, each child's output,
		/// then the shared closing bytes.
		/// </summary>
		public void yprnwy(Stream stream)
		{
			stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			// style picks the tag table and kind picks the entry. For example, if style does not
			// match and kind is 0, tagKindZero is written. A kind that matches no branch writes no
			// tag, but the rest of the block is still written.
			if (style == fvedlp.igfdbs(1))
			{
				if (kind == fvedlp.igfdbs(1))
				{
					stream.Write(styleOneTagKindOne, fvedlp.igfdbs(0), styleOneTagKindOne.Length);
				}
				else if (kind == 0)
				{
					stream.Write(styleOneTagKindZero, fvedlp.igfdbs(0), styleOneTagKindZero.Length);
				}
				else if (kind == fvedlp.igfdbs(2))
				{
					stream.Write(styleOneTagKindTwo, fvedlp.igfdbs(0), styleOneTagKindTwo.Length);
				}
				else if (kind == fvedlp.igfdbs(13))
				{
					stream.Write(styleOneTagKindLast, fvedlp.igfdbs(0), styleOneTagKindLast.Length);
				}
			}
			else if (kind == fvedlp.igfdbs(1))
			{
				stream.Write(tagKindOne, fvedlp.igfdbs(0), tagKindOne.Length);
			}
			else if (kind == 0)
			{
				stream.Write(tagKindZero, fvedlp.igfdbs(0), tagKindZero.Length);
			}
			else if (kind == fvedlp.igfdbs(2))
			{
				stream.Write(tagKindTwo, fvedlp.igfdbs(0), tagKindTwo.Length);
			}
			else if (kind == fvedlp.igfdbs(13))
			{
				stream.Write(tagKindLast, fvedlp.igfdbs(0), tagKindLast.Length);
			}
			stream.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
			// Children that are not fvdyip, such as a null slot or a stored settings object, are
			// skipped without output.
			for (int i = fvedlp.igfdbs(0); i < items.Length; i += fvedlp.igfdbs(1))
			{
				if (items[i] is fvdyip)
				{
					((fvdyip)items[i]).yprnwy(stream);
				}
			}
			stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
		}
	}
}
