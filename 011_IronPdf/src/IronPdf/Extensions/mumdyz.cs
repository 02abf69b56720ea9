/*
 * Collects mumdyy entries and writes them as one nested entry: the opening marker and entriesKey,
 * then each entry in the order qqetar added them. If the object from bjrfuv.lysxmm() reports a
 * hash through envdvu, a keyed entry holding its envdvn bytes follows, and a single closing marker
 * ends the whole entry.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyz : mumdwc
	{
		private readonly ArrayList entries;

		private static readonly byte[] entriesKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 61811));

		private static readonly byte[] passwordKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 61631));

		public mumdyz(mumdyu owner)
			: base(owner)
		{
			entries = new ArrayList();
		}

		public void qqetar(mumdyy entry)
		{
			entries.Add(entry);
		}

		public override void xtysvf(Stream stream)
		{
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			stream.Write(entriesKey, mumfwq.eyypbk(0), entriesKey.Length);
			// No separator follows entriesKey; the inner entries are written directly after it.
			for (int i = mumfwq.eyypbk(0); i < entries.Count; i += mumfwq.eyypbk(1))
			{
				((mumdyy)entries[i]).xtysvf(stream);
			}
			if (bjrfuv.lysxmm().envdvu())
			{
				stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
				stream.Write(passwordKey, mumfwq.eyypbk(0), passwordKey.Length);
				stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
				byte[] array = bjrfuv.lysxmm().envdvn();
				stream.Write(array, mumfwq.eyypbk(0), array.Length);
				stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			}
			// Closes the outer entry that was opened before entriesKey; each inner entry has
			// already written its own closing marker.
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			bjrfuv.lysxmr(stream);
		}
	}
}
