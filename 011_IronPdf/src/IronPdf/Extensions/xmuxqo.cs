/*
 * Collects entries in a list, returns each entry's position in that list as its index, and writes
 * all of them to a stream. uwijvt reuses the position of an equal entry instead of adding a
 * duplicate. veytkz writes fixed header bytes, then each entry tagged with its position, and
 * finally has jnqdvj write itself.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class xmuxqo : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		public xmuxqo(xmuxsm owner) : base(owner)
		{
			this.entries.Add(new xmuxqn(jnqdvj, xmuzqi.dmgoao(0)));
		}

		/// <summary>
		/// An xmuxqp is first wrapped in a new xmuxqn, so the comparison and the stored item are
		/// xmuxqn objects. The scan never stops early, so if several entries are equal, the last
		/// one's position is returned. With no match the entry is appended: given 3 entries, it
		/// gets 3.
		/// </summary>
		public int uwijvt(xmuxqn entry)
		{
			xmuxqp reference = entry as xmuxqp;
			if (reference != null)
			{
				entry = new xmuxqn(jnqdvj, reference);
			}
			int num = -1;
			for (int i = xmuzqi.dmgoao(0); i < this.entries.Count; i += xmuzqi.dmgoao(1))
			{
				if (this.entries[i].Equals(entry))
				{
					num = i;
				}
			}
			if (num == -1)
			{
				num = this.entries.Count;
				this.entries.Add(entry);
			}
			return num;
		}

		/// <summary>
		/// Writes nothing; this class's stream output comes from veytkz.
		/// </summary>
		public override void yladgd(Stream stream)
		{
		}

		public void veytkz(Stream stream)
		{
			stream.Write(IronPdf.Extensions.xmuxqo.headerBytes, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxqo.headerBytes.Length);
			byte[] firstIndex = cqkgbn(xmuzqi.dmgoao(0));
			stream.Write(firstIndex, xmuzqi.dmgoao(0), firstIndex.Length);
			stream.Write(IronPdf.Extensions.xmuxpu.jnqdvi, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxpu.jnqdvi.Length);
			stream.Write(IronPdf.Extensions.xmuxqo.middleBytes, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxqo.middleBytes.Length);
			for (int i = xmuzqi.dmgoao(0); i < this.entries.Count; i += xmuzqi.dmgoao(1))
			{
				stream.Write(IronPdf.Extensions.xmuxpu.jnqdvi, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxpu.jnqdvi.Length);
				stream.Write(IronPdf.Extensions.xmuxqo.jnqebg, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxqo.jnqebg.Length);
				// The index written is the entry's list position, the same value uwijvt returned
				// for it.
				byte[] index = cqkgbn(i);
				stream.Write(index, xmuzqi.dmgoao(0), index.Length);
				((xmuxqn)this.entries[i]).veytkz(stream);
				stream.Write(IronPdf.Extensions.xmuxpu.jnqdvg, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxpu.jnqdvg.Length);
				stream.Write(IronPdf.Extensions.xmuxpu.jnqdvf, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxpu.jnqdvf.Length);
			}
			stream.Write(IronPdf.Extensions.xmuxpu.jnqdvf, xmuzqi.dmgoao(0), IronPdf.Extensions.xmuxpu.jnqdvf.Length);

			// Runs only after every entry and the closing jnqdvf bytes are written.
			jnqdvj.ykidob(stream);
		}

		static xmuxqo()
		{
			IronPdf.Extensions.xmuxqo.headerBytes = IronPdf.Extensions.xmuxnb.aygais(xmuzql.dmgoay("㳒䛔㷖㯘䳚ꯜ꫞ꯠꃢ네씦曨पः蛬笮杰柲輴釶㡸敺額◾졀艂∄⋆⏈筊樌࣎ူൊࡌ̎Ԑ̒尔伖佘㝚㥜增夠칢姤ꇦ쏨", 59152));
			IronPdf.Extensions.xmuxqo.middleBytes = IronPdf.Extensions.xmuxnb.aygais(xmuzql.dmgoay("㳒䛔㷖㯘䳚ꯜ꫞ꯠ녢쓤暦नः蛬笮杰柲輴釶㡸敺具鿆跈絊筌櫎", 61087));
			IronPdf.Extensions.xmuxqo.jnqebg = IronPdf.Extensions.xmuxnb.aygais(xmuzql.dmgoay("㳒䛔㷖㯘䳚ꯜ꫞ꯠ넢실晦सः蛬笮杰柲輴釶㡸敺群缀羆豈蝊呌扎漐ڒ堔㝖芒", 58759));
		}

		private static readonly byte[] headerBytes;

		private static readonly byte[] middleBytes;

		public static readonly byte[] jnqebg;

		/// <summary>
		/// Order matters here: an entry's position is the index it is written with.
		/// </summary>
		private readonly ArrayList entries = new ArrayList();
	}
}
