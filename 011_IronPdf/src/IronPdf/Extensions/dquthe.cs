/*
 * Keeps an ordered list of dquthd entries, seeded with two by the constructor, and writes them
 * out. bypvkq matches entries by Equals and returns each one's position. xsbeii writes a header, a
 * separator, every entry in list order and then a trailer.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dquthe : dqutgm, dqutgk, dqutgj, dqutem
	{
		private static readonly byte[] separatorBytes = dqutdt.lcnfjw(dquyji.rdaihe(490433));

		private readonly ArrayList entries = new ArrayList();

		public dquthe(dqutje document) : base(document)
		{
			entries.Add(new dquthd(document, dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0)));
			entries.Add(new dquthd(document, dquyjj.rdaihh(25), dquyjj.rdaihh(25), dquyjj.rdaihh(25), dquyjj.rdaihh(1)));
		}

		/// <summary>
		/// Returns the index of the last equal entry, or appends the entry and returns the previous
		/// Count, so existing indexes never shift.
		/// </summary>
		public int bypvkq(dquthd entry)
		{
			int index = -1;
			for (int i = dquyjj.rdaihh(0); i < entries.Count; i += dquyjj.rdaihh(1))
			{
				if (entries[i].Equals(entry))
				{
					index = i;
				}
			}
			if (index == -1)
			{
				index = entries.Count;
				entries.Add(entry);
			}
			return index;
		}

		public override void ysifim(Stream stream)
		{
		}

		public void xsbeii(Stream stream)
		{
			stream.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
			stream.Write(separatorBytes, dquyjj.rdaihh(0), separatorBytes.Length);
			for (int i = dquyjj.rdaihh(0); i < entries.Count; i += dquyjj.rdaihh(1))
			{
				((dquthd)entries[i]).xsbeii(stream);
			}
			stream.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
			ambcag.ilsfcx(stream);
		}
	}
}
