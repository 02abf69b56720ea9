/*
 * Holds an array of objects resolved against a seytya document and keeps an integer value in step
 * across them. Two constructors build a seyttt descriptor from a seytsx source, pass it to the
 * document's xtxcka().mivoak and keep the first result. A third constructor copies another
 * instance's items and resolves any seytsz among them, and a fourth only stores given seytsz
 * sources. telicz attaches a document later and resolves the items or forwards the document to
 * them. Failures of type seytso are caught, so the affected item is left as it was.
 */
namespace IronPdf.Extensions
{
	internal sealed class seytxn : seytsx, seytvf, seytti
	{
		public const int viukat = 1;

		public const int viukau = 0;

		public const int viukav = 2;

		public const int viukaw = 4;

		public const int viukax = 2;

		public const int viukay = 1;

		private static readonly byte[] tokenBytes1;

		private static readonly byte[] tokenBytes2;

		private static readonly byte[] tokenBytes3;

		private static readonly byte[] tokenBytes4;

		private static readonly byte[] tokenBytes5;

		private static readonly byte[] tokenBytes6;

		private static readonly byte[] tokenBytes7;

		private static readonly byte[] tokenBytes8;

		/// <summary>
		/// Has one slot in the descriptor constructors and one per source or copied item otherwise;
		/// in the descriptor constructors the slot stays null if mivoak throws seytso.
		/// </summary>
		private readonly object[] items;

		/// <summary>
		/// Stays null after the array constructor until telicz supplies one.
		/// </summary>
		private seytya document;

		private int primaryValue;

		private int secondaryValue;

		protected internal seytxn(seytya owner, seytsx source)
			: base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0)
		{
			document = owner;
			// The descriptor takes the source's kfptfe, then up to three parts in this order:
			// kfptff, a new seytxv for the document when jipdlm is false, and kfptfd; null parts
			// are skipped.
			seyttt descriptor = new seyttt();
			descriptor.ldxglf = source.kfptfe;
			if (source.kfptff != null)
			{
				descriptor.yyaacg((object)source.kfptff);
			}
			if (!source.jipdlm())
			{
				descriptor.yyaacg((object)new seytxv(document));
			}
			if (source.kfptfd != null)
			{
				descriptor.yyaacg((object)source.kfptfd);
			}
			try
			{
				items = new object[seyvvw.vgnykc(1)];
				// Only the first object mivoak returns is kept, and telicx is then called on it.
				object[] array = owner.xtxcka().mivoak(descriptor);
				items[seyvvw.vgnykc(0)] = array[seyvvw.vgnykc(0)];
				((seytvf)items[seyvvw.vgnykc(0)]).telicx(seyvvw.vgnykc(1) != 0);
			}
			catch (seytso)
			{
			}
		}

		protected internal seytxn(seytya owner, seytxn original, int value)
			: base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0)
		{
			document = owner;
			// Array.Clone copies only the array, so this instance shares item objects with the
			// original until a slot is replaced below.
			items = (object[])original.GetItems().Clone();
			primaryValue = value;
			for (int i = seyvvw.vgnykc(0); i < items.Length; i += seyvvw.vgnykc(1))
			{
				if (items[i] is seytsz)
				{
					try
					{
						// A seytso thrown here leaves the shared seytsz in the slot.
						items[i] = document.xtxcka().mivoak((seytsz)items[i])[seyvvw.vgnykc(0)];
					}
					catch (seytso)
					{
					}
				}
				// Checked after resolving, so a replacement that implements seytvf also gets
				// telicx.
				if (items[i] is seytvf)
				{
					((seytvf)items[i]).telicx(seyvvw.vgnykc(1) != 0);
				}
			}
		}

		protected internal seytxn(seytya owner, seytsx source, int secondary, int primary)
			: base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0)
		{
			document = owner;
			secondaryValue = secondary;
			primaryValue = primary;
			seyttt descriptor = new seyttt();
			descriptor.ldxglf = source.kfptfe;
			if (source.kfptff != null)
			{
				descriptor.yyaacg((object)source.kfptff);
			}
			if (!source.jipdlm())
			{
				descriptor.yyaacg((object)new seytxv(document));
			}
			if (source.kfptfd != null)
			{
				descriptor.yyaacg((object)source.kfptfd);
			}
			try
			{
				items = new object[seyvvw.vgnykc(1)];
				// With no document, the descriptor object itself is stored in the slot instead of
				// a resolved result.
				if (document != null)
				{
					object[] array = document.xtxcka().mivoak(descriptor);
					items[seyvvw.vgnykc(0)] = array[seyvvw.vgnykc(0)];
					((seytvf)items[seyvvw.vgnykc(0)]).telicx(seyvvw.vgnykc(1) != 0);
				}
				else
				{
					items[seyvvw.vgnykc(0)] = descriptor;
				}
			}
			catch (seytso)
			{
			}
		}

		public seytxn(seytsz[] sources)
			: base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0)
		{
			// Copies references only; document stays null, and primaryValue and secondaryValue
			// keep their default of zero.
			items = new object[sources.Length];
			for (int i = seyvvw.vgnykc(0); i < sources.Length; i += seyvvw.vgnykc(1))
			{
				items[i] = sources[i];
			}
		}

		private object[] GetItems()
		{
			return items;
		}

		/// <summary>
		/// Sets the inherited kfptfe and mirrors the value into the items: ldxglf on seyttt, fthoka
		/// on seytud, lpeigx on seyttc; the first matching type wins and other items are left
		/// alone.
		/// </summary>
		public void qrrkju(int value)
		{
			int num = value;
			kfptfe = num;
			for (int i = seyvvw.vgnykc(0); i < items.Length; i += seyvvw.vgnykc(1))
			{
				seyttt descriptor = items[i] as seyttt;
				if (descriptor != null)
				{
					((seyttt)items[i]).ldxglf = value;
					continue;
				}
				seytud entry = items[i] as seytud;
				if (entry != null)
				{
					((seytud)items[i]).fthoka = value;
					continue;
				}
				if (items[i] is seyttc)
				{
					((seyttc)items[i]).lpeigx = value;
				}
			}
		}

		public void qrrkjv(int value)
		{
			primaryValue = value;
		}

		public void telicx(bool flag)
		{
		}

		public void telicy(bool flag)
		{
		}

		/// <summary>
		/// The owner is stored even when null, and in that case the items are left untouched.
		/// </summary>
		public void telicz(seytya owner)
		{
			document = owner;
			if (document == null)
			{
				return;
			}
			// seytsq items are replaced by the first mivoak result, while other seytvf items
			// receive the document themselves; both then get telicx. A seytso stops work on that
			// item only, and the loop continues.
			for (int i = seyvvw.vgnykc(0); i < items.Length; i += seyvvw.vgnykc(1))
			{
				try
				{
					if (items[i] is seytsq)
					{
						items[i] = document.xtxcka().mivoak((seytsz)items[i])[seyvvw.vgnykc(0)];
						((seytvf)items[i]).telicx(seyvvw.vgnykc(1) != 0);
					}
					else if (items[i] is seytvf)
					{
						((seytvf)items[i]).telicz(document);
						((seytvf)items[i]).telicx(seyvvw.vgnykc(1) != 0);
					}
				}
				catch (seytso)
				{
				}
			}
		}

		public void qrrkjw(int value)
		{
			secondaryValue = value;
		}
	}
}
