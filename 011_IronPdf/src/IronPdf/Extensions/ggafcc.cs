/*
 * Writes an ordered list of base-class entries, each cast to ggaezy, to a stream through ywacxk,
 * after up to three optional prefixes. Entries that are ggafcb get extra handling: a separator
 * before them, a trailer after them through the ggafcd stored by htdpgz(ggafcd), and calls from
 * the other htdpgz overloads. avjp and avjr expose the int stored by htdpgz(int) and a flag that
 * writing sets.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class ggafcc : ggafai
	{
		private bool containsStreamItem;
		private int storedValue;
		/// <summary>
		/// Must be set before ywacxk runs whenever a ggafcb entry exists, because lyagat is called
		/// on it for each such entry.
		/// </summary>
		private ggafcd trailer;

		public ggafcc(ggafct owner, ggaeyh source) : base(owner, source)
		{
		}

		protected internal void htdpgz()
		{
			int i = ggakdd.aibjvo(0);
			while (i < this.qinxed.Count)
			{
				object entry = this.qinxed[i];
				ggaezy item = (ggaezy)entry;
				ggafcb streamItem = entry as ggafcb;
				if (streamItem != null)
				{
					streamItem.mwvwrf();
				}
				i += ggakdd.aibjvo(1);
			}
		}

		public int avjp()
		{
			return this.storedValue;
		}

		public ggafcd avjq()
		{
			return this.trailer;
		}

		public void htdpgz(int first, int second)
		{
			int i = ggakdd.aibjvo(0);
			while (i < this.qinxed.Count)
			{
				object entry = this.qinxed[i];
				ggaezy item = (ggaezy)entry;
				ggafcb streamItem = entry as ggafcb;
				if (streamItem != null)
				{
					streamItem.mwvwrf(first);
					// Each ggafcb found overwrites storedValue with the same second value, so
					// nothing is stored when the list has no ggafcb.
					htdpgz(second);
				}
				i += ggakdd.aibjvo(1);
			}
		}

		public bool avjr()
		{
			return this.containsStreamItem;
		}

		public void htdpgz(int value)
		{
			this.storedValue = value;
		}

		public void htdpgz(ggafcd value)
		{
			this.trailer = value;
		}

		public override void ywacxk(Stream output)
		{
			// Each prefix is written only when its qinxdy value compares greater, with a fixed
			// header followed by the bytes qesavc builds from that value.
			if (qinxdy.ausdow() > ggakdd.aibjvo(0))
			{
				output.Write(ggafaw.trbele, ggakdd.aibjvo(0), ggafaw.trbele.Length);
				Stream stream = output;
				byte[] array = this.qesavc(qinxdy.ausdow());
				stream.Write(array, ggakdd.aibjvo(0), array.Length);
			}
			if (qinxdy.ausdov() > ggakdd.aibjvo(0))
			{
				output.Write(ggafaw.trbeld, ggakdd.aibjvo(0), ggafaw.trbeld.Length);
				Stream stream2 = output;
				byte[] array = this.qesavc(qinxdy.ausdov());
				stream2.Write(array, ggakdd.aibjvo(0), array.Length);
			}
			if (qinxdy.ausdou() > ggakdd.aibjvo(0))
			{
				output.Write(ggafaj.qinxdz, ggakdd.aibjvo(0), ggafaj.qinxdz.Length);
				Stream stream3 = output;
				byte[] array = this.qesavc(qinxdy.ausdou());
				stream3.Write(array, ggakdd.aibjvo(0), array.Length);
			}
			for (int i = ggakdd.aibjvo(0); i < this.qinxed.Count; i += ggakdd.aibjvo(1))
			{
				object entry = this.qinxed[i];
				ggaezy item = (ggaezy)entry;
				ggafag flagged = entry as ggafag;
				if (flagged != null)
				{
					flagged.vfraog(ggakdd.aibjvo(1) != 0);
				}
				else if (entry is ggafcb)
				{
					output.Write(ggafai.qinxdx, ggakdd.aibjvo(0), ggafai.qinxdx.Length);
					this.containsStreamItem = ggakdd.aibjvo(1) != 0;
				}
				item.ywacxk(output);
				if (!(entry is ggafcb))
				{
					continue;
				}
				// Trailer values outside these two cases write nothing after the entry.
				switch (this.trailer.lyagat())
				{
					case 0:
						this.trailer.lyagas(output);
						output.Write(ggafcb.qinxjx, ggakdd.aibjvo(0), ggafcb.qinxjx.Length);
						break;
					case 1:
						this.trailer.lyagas(output);
						byte[] marker = ggaexi.avfh(ggakdc.aibjvo(313673));
						output.Write(marker, ggakdd.aibjvo(0), marker.Length);
						break;
				}
			}
		}

		public bool htdpgz(Stream target)
		{
			// Only the first ggafcb entry reaches ytowgx, because the method returns right after
			// handling it.
			for (int i = ggakdd.aibjvo(0); i < this.qinxed.Count; i += ggakdd.aibjvo(1))
			{
				object entry = this.qinxed[i];
				ggaezy item = (ggaezy)entry;
				ggafcb streamItem = entry as ggafcb;
				if (streamItem != null)
				{
					streamItem.ytowgx(target);
					return ggakdd.aibjvo(1) != 0;
				}
			}
			return ggakdd.aibjvo(0) != 0;
		}
	}
}
