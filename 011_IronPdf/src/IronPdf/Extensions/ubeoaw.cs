/*
 * Keeps a list of ubeoav entries, seeded with one entry when it is built, and returns the list
 * position of an entry, adding the entry only when no equal one is stored yet.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	internal class ubeoaw : ubeoac, ubeoaa, ubenzz, ubenyc
	{
		public ubeoaw(ubeocu owner) : base(owner)
		{
			this.items.Add(new ubeoav(qkwacx, ubepde.sqfaer(0)));
		}

		/// <summary>
		/// A ubeoax argument is first wrapped in a new ubeoav. The scan compares with Equals and
		/// keeps the last match. With no match, the entry is appended and its index is the count
		/// before the add, so a list of 3 returns 3.
		/// </summary>
		public int xbadkm(ubeoav entry)
		{
			ubeoax special;
			if ((special = (entry as ubeoax)) != null)
			{
				entry = new ubeoav(qkwacx, special);
			}
			int index = -1;
			for (int position = ubepde.sqfaer(0); position < this.items.Count; position += ubepde.sqfaer(1))
			{
				if (this.items[position].Equals(entry))
				{
					index = position;
				}
			}
			if (index != -1)
			{
				return index;
			}
			index = this.items.Count;
			this.items.Add(entry);
			return index;
		}

		public override void xddftu(Stream stream)
		{
		}

		private static readonly byte[] standArrayName = new byte[]
		{
			83,
			116,
			97,
			110,
			100,
			65,
			114,
			114,
			97,
			121
		};

		private static readonly byte[] itemsName = new byte[]
		{
			73,
			116,
			101,
			109,
			115
		};

		public static readonly byte[] qkwaiu;

		/// <summary>
		/// Holds the stored entries. Indexes returned by xbadkm point into this list.
		/// </summary>
		private readonly ArrayList items = new ArrayList();
	}
}
