/*
 * Serializes a group of items to a stream, each wrapped in fixed byte sequences. The constructors
 * assemble the items and store them in a shared object array. They either convert a tommie entry
 * built from a tommhi source through the owner's ieopgg().ofvehz, copy another tommly's items, or
 * take given children. ybdgmu later rebinds items to a new owner. ypohiu writes the opening bytes,
 * then a header picked by mode and kind, then each tommjq item in order, then the closing bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tommly : tommhi, tommjq, tommht
	{
		public const int eajkwv = 1;

		public const int eajkww = 0;

		public const int eajkwx = 2;

		public const int eajkwy = 4;

		public const int eajkwz = 2;

		public const int eajkxa = 1;

		private static readonly byte[] directHeaderOne;

		private static readonly byte[] directHeaderZero;

		private static readonly byte[] directHeaderSix;

		private static readonly byte[] directHeaderTwo;

		private static readonly byte[] wrappedPrefix;

		private static readonly byte[] wrappedHeaderZero;

		private static readonly byte[] wrappedHeaderSix;

		private static readonly byte[] wrappedHeaderTwo;

		/// <summary>
		/// Holds the group's members in output order. Slots may hold converted objects, unconverted
		/// tommie or tommhk values, or null when a conversion threw tommgz.
		/// </summary>
		private readonly object[] items;

		private tommml owner;

		/// <summary>
		/// Selects which header array ypohiu writes. It stays at its default unless a constructor
		/// or rjwjuz sets it.
		/// </summary>
		private int kind;

		/// <summary>
		/// Chooses between the wrapped and direct header sets in ypohiu.
		/// </summary>
		private int mode;

		protected internal tommly(tommml owner, tommhi source) : base(new tommif(string.Empty), tomokh.bfpxhg(0) != 0)
		{
			this.owner = owner;
			// Collects the source's aecxqx value and its non-null parts in a fixed order: aecxqy,
			// then a tommmg for the owner, then aecxqw.
			tommie entry = new tommie();
			entry.ulamwu = source.aecxqx;
			if (source.aecxqy != null)
			{
				entry.xexdtt((object)source.aecxqy);
			}
			if (source.eghdpq())
			{
				entry.xexdtt((object)new tommmg(this.owner));
			}
			if (source.aecxqw != null)
			{
				entry.xexdtt((object)source.aecxqw);
			}
			// owner must not be null here, since only tommgz is caught. If ofvehz throws tommgz,
			// items keeps its single null slot.
			try
			{
				this.items = new object[tomokh.bfpxhg(1)];
				this.items[tomokh.bfpxhg(0)] = owner.ieopgg().ofvehz(entry)[tomokh.bfpxhg(0)];
				((tommjq)this.items[tomokh.bfpxhg(0)]).ypohis(tomokh.bfpxhg(1) != 0);
			}
			catch (tommgz)
			{
			}
		}

		protected internal tommly(tommml owner, tommly source, int kind) : base(new tommif(string.Empty), tomokh.bfpxhg(0) != 0)
		{
			this.owner = owner;
			// Array.Clone copies only the array, so replacing converted slots below leaves the
			// source's array unchanged.
			this.items = (object[])source.GetItems().Clone();
			this.kind = kind;
			for (int i = tomokh.bfpxhg(0); i < this.items.Length; i += tomokh.bfpxhg(1))
			{
				if (this.items[i] is tommhk)
				{
					try
					{
						this.items[i] = this.owner.ieopgg().ofvehz((tommhk)this.items[i])[tomokh.bfpxhg(0)];
					}
					catch (tommgz)
					{
					}
				}
				if (this.items[i] is tommjq)
				{
					((tommjq)this.items[i]).ypohis(tomokh.bfpxhg(1) != 0);
				}
			}
		}

		protected internal tommly(tommml owner, tommhi source, int mode, int kind) : base(new tommif(string.Empty), tomokh.bfpxhg(0) != 0)
		{
			this.owner = owner;
			tommie entry = new tommie();
			this.mode = mode;
			this.kind = kind;
			entry.ulamwu = source.aecxqx;
			if (source.aecxqy != null)
			{
				entry.xexdtt((object)source.aecxqy);
			}
			if (source.eghdpq())
			{
				entry.xexdtt((object)new tommmg(this.owner));
			}
			if (source.aecxqw != null)
			{
				entry.xexdtt((object)source.aecxqw);
			}
			try
			{
				this.items = new object[tomokh.bfpxhg(1)];
				// Without an owner, the raw tommie entry is stored and left for ybdgmu to convert
				// later.
				if (this.owner != null)
				{
					this.items[tomokh.bfpxhg(0)] = this.owner.ieopgg().ofvehz(entry)[tomokh.bfpxhg(0)];
					((tommjq)this.items[tomokh.bfpxhg(0)]).ypohis(tomokh.bfpxhg(1) != 0);
				}
				else
				{
					this.items[tomokh.bfpxhg(0)] = entry;
				}
			}
			catch (tommgz)
			{
			}
		}

		public tommly(tommhk[] children) : base(new tommif(string.Empty), tomokh.bfpxhg(0) != 0)
		{
			// A null children array throws NullReferenceException. This path leaves owner null and
			// kind and mode at their defaults.
			this.items = new object[children.Length];
			for (int i = tomokh.bfpxhg(0); i < children.Length; i += tomokh.bfpxhg(1))
			{
				this.items[i] = children[i];
			}
		}

		private object[] GetItems()
		{
			return this.items;
		}

		/// <summary>
		/// Pushes the value into each member by its type. Members of other types are left
		/// unchanged.
		/// </summary>
		public void rjwjuy(int value)
		{
			this.aecxqx = value;
			for (int i = tomokh.bfpxhg(0); i < this.items.Length; i += tomokh.bfpxhg(1))
			{
				if (this.items[i] is tommie)
				{
					((tommie)this.items[i]).ulamwu = value;
				}
				else if (this.items[i] is tommio)
				{
					((tommio)this.items[i]).qseenx = value;
				}
				else if (this.items[i] is tommhn)
				{
					((tommhn)this.items[i]).yggxfu = value;
				}
			}
		}

		public void rjwjuz(int value)
		{
			this.kind = value;
		}

		public void ypohis(bool beny)
		{
		}

		public void ypohit(bool beoj)
		{
		}

		/// <summary>
		/// A null owner is stored but changes no items. A tommgz thrown for one item is swallowed,
		/// so the loop still processes the rest.
		/// </summary>
		public void ybdgmu(tommml beou)
		{
			this.owner = beou;
			if (this.owner == null)
			{
				return;
			}
			for (int i = tomokh.bfpxhg(0); i < this.items.Length; i += tomokh.bfpxhg(1))
			{
				try
				{
					if (this.items[i] is tommhb)
					{
						this.items[i] = this.owner.ieopgg().ofvehz((tommhk)this.items[i])[tomokh.bfpxhg(0)];
						((tommjq)this.items[i]).ypohis(tomokh.bfpxhg(1) != 0);
					}
					else if (this.items[i] is tommjq)
					{
						((tommjq)this.items[i]).ybdgmu(this.owner);
						((tommjq)this.items[i]).ypohis(tomokh.bfpxhg(1) != 0);
					}
				}
				catch (tommgz)
				{
				}
			}
		}

		public void rjwjva(int value)
		{
			this.mode = value;
		}

		public void ypohiu(Stream bepz)
		{
			bepz.Write(tommjt.biebki, tomokh.bfpxhg(0), tommjt.biebki.Length);
			// In wrapped mode the prefix is always written. The kind header follows only when kind
			// is not the bfpxhg(1) value. In direct mode each listed kind has its own header. A
			// kind that matches no branch writes no header in either mode.
			if (this.mode == tomokh.bfpxhg(1))
			{
				bepz.Write(wrappedPrefix, tomokh.bfpxhg(0), wrappedPrefix.Length);
				if (this.kind != tomokh.bfpxhg(1))
				{
					if (this.kind == 0)
					{
						bepz.Write(wrappedHeaderZero, tomokh.bfpxhg(0), wrappedHeaderZero.Length);
					}
					else if (this.kind == tomokh.bfpxhg(6))
					{
						bepz.Write(wrappedHeaderSix, tomokh.bfpxhg(0), wrappedHeaderSix.Length);
					}
					else if (this.kind == tomokh.bfpxhg(2))
					{
						bepz.Write(wrappedHeaderTwo, tomokh.bfpxhg(0), wrappedHeaderTwo.Length);
					}
				}
			}
			else if (this.kind == tomokh.bfpxhg(1))
			{
				bepz.Write(directHeaderOne, tomokh.bfpxhg(0), directHeaderOne.Length);
			}
			else if (this.kind == 0)
			{
				bepz.Write(directHeaderZero, tomokh.bfpxhg(0), directHeaderZero.Length);
			}
			else if (this.kind == tomokh.bfpxhg(6))
			{
				bepz.Write(directHeaderSix, tomokh.bfpxhg(0), directHeaderSix.Length);
			}
			else if (this.kind == tomokh.bfpxhg(2))
			{
				bepz.Write(directHeaderTwo, tomokh.bfpxhg(0), directHeaderTwo.Length);
			}
			bepz.Write(tommjt.biebkh, tomokh.bfpxhg(0), tommjt.biebkh.Length);
			// Items that are not tommjq, such as unconverted entries or null slots, produce no
			// output.
			for (int i = tomokh.bfpxhg(0); i < this.items.Length; i += tomokh.bfpxhg(1))
			{
				if (this.items[i] is tommjq)
				{
					((tommjq)this.items[i]).ypohiu(bepz);
				}
			}
			bepz.Write(tommjt.biebkf, tomokh.bfpxhg(0), tommjt.biebkf.Length);
		}

		static tommly()
		{
			// Each header array is built once for the type by passing a looked-up string to
			// tommha.vgrlxm.
			directHeaderOne = tommha.vgrlxm(tomokk.bfpxhq("", 57627));
			directHeaderZero = tommha.vgrlxm(tomokk.bfpxhq("", 62620));
			directHeaderSix = tommha.vgrlxm(tomokk.bfpxhq("", 61687));
			directHeaderTwo = tommha.vgrlxm(tomokk.bfpxhq("", 60554));
			wrappedPrefix = tommha.vgrlxm(tomokk.bfpxhq("", 61325));
			wrappedHeaderZero = tommha.vgrlxm(tomokk.bfpxhq("", 60687));
			wrappedHeaderSix = tommha.vgrlxm(tomokk.bfpxhq("", 63597));
			wrappedHeaderTwo = tommha.vgrlxm(tomokk.bfpxhq("", 57357));
		}
	}
}
