/*
 * Collects distinct ywnhqm entries, seeded with one at index 0, and writes them to a stream.
 * fgnmiw returns an entry's list index, appending it when no equal entry exists. ykvxjx writes
 * fixed bytes and index 0, then each entry's index and output in list order, then ldinxb's output.
 */
using System;
using System.Collections;
using System.IO;
 
namespace IronPdf.Extensions
{
	internal sealed class ywnhqn : ywnhpt, ywnhpr, ywnhpq, ywnhnt
	{
		private static readonly byte[] leadBytes;

		private static readonly byte[] listStartBytes;

		public static readonly byte[] ldiocy;

		private readonly ArrayList entries = new ArrayList();

		public ywnhqn(ywnhsl document)
			: base(document)
		{
			// This seed entry holds index 0, so the first added entry gets index 1.
			entries.Add(new ywnhqm(ldinxb, 0));
		}

		public int fgnmiw(ywnhqm afpt)
		{
			// A ywnhqo argument is rewrapped around ldinxb before comparing.
			ywnhqo wrapped = (object)afpt as ywnhqo;
			if (wrapped != null)
			{
				afpt = new ywnhqm(ldinxb, wrapped);
			}
			int result = -1;
			// The loop never breaks, so with duplicates the last matching index wins.
			for (int i = 0; i < entries.Count; i++)
			{
				if (entries[i].Equals(afpt))
				{
					result = i;
				}
			}
			if (result == -1)
			{
				result = entries.Count;
				entries.Add(afpt);
			}
			return result;
		}

		public override void ykvxjw(Stream bfhs)
		{
		}

		public void ykvxjx(Stream bfiw)
		{
			bfiw.Write(leadBytes, 0, leadBytes.Length);
			byte[] indexBytes = kwbqsb(0);
			bfiw.Write(indexBytes, 0, indexBytes.Length);
			bfiw.Write(ywnhpt.ldinxa, 0, ywnhpt.ldinxa.Length);
			bfiw.Write(listStartBytes, 0, listStartBytes.Length);
			// The index written for each entry matches the one fgnmiw returned for it.
			for (int index = 0; index < entries.Count; index++)
			{
				bfiw.Write(ywnhpt.ldinxa, 0, ywnhpt.ldinxa.Length);
				bfiw.Write(ldiocy, 0, ldiocy.Length);
				bfiw.Write(ywnhpt.ldinwx, 0, ywnhpt.ldinwx.Length);
				bfiw.Write(ywnhpt.ldinwy, 0, ywnhpt.ldinwy.Length);
				indexBytes = kwbqsb(index);
				bfiw.Write(indexBytes, 0, indexBytes.Length);
				((ywnhqm)entries[index]).ykvxjx(bfiw);
			}
			bfiw.Write(ywnhpt.ldinwx, 0, ywnhpt.ldinwx.Length);
			ldinxb.bmtqbp(bfiw);
		}

		static ywnhqn()
		{
			// These byte arrays are set before any instance can write.
			leadBytes = ywnhna.osyctr(ywnjqk.llstbl("暨䙯眱砳瑵㙷㙹㉻㉽昿㥁畃晅", 62297));
			listStartBytes = ywnhna.osyctr(ywnjqk.llstbl("≥–狯璱铳ꩵ᥷♹⑻㩽●⩿━㽃", 59403));
			ldiocy = ywnhna.osyctr(ywnjqk.llstbl("敧ⅩⅪⅫⅬⅭ‬‬‬", 58043));
		}
	}
}
