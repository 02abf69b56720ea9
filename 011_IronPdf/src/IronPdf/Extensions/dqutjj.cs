/*
 * Collects dqutji entries and writes them to a stream between shared dqutgm byte constants. When
 * the document's protection settings hold a password hash, it also writes a protection section
 * carrying that hash. Finally it hands the stream to ambcag.ilsfcx.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dqutjj : dqutgm
	{
		public dqutjj(dqutje document) : base(document)
		{
			entries = new ArrayList();
		}
		
		public void nyhott(dqutji entry)
		{
			entries.Add(entry);
		}
		
		public override void ysifim(Stream chva)
		{
			chva.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
			chva.Write(startBytes, dquyjj.rdaihh(0), startBytes.Length);
			// Entries are written in the order nyhott added them, and each one is cast back to
			// dqutji.
			for (int i = dquyjj.rdaihh(0); i < entries.Count; i += dquyjj.rdaihh(1))
			{
				((dqutji)entries[i]).ysifim(chva);
			}
			// Gating on byorpu means byorpn is called only while a hash is stored, so its encoding
			// never receives null here.
			if (ambcag.ilsfcs().byorpu())
			{
				chva.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
				chva.Write(protectionBytes, dquyjj.rdaihh(0), protectionBytes.Length);
				chva.Write(dqutgm.ambcae, dquyjj.rdaihh(0), dqutgm.ambcae.Length);
				byte[] hash = ambcag.ilsfcs().byorpn();
				chva.Write(hash, dquyjj.rdaihh(0), hash.Length);
				chva.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
			}
			chva.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
			// Runs only after the closing bytes are written, so anything ilsfcx writes follows
			// this section.
			ambcag.ilsfcx(chva);
		}
		
		private readonly ArrayList entries;
		
		private static readonly byte[] startBytes = dqutdt.lcnfjw(dquyji.rdaihe(515639));
		
		private static readonly byte[] protectionBytes = dqutdt.lcnfjw(dquyji.rdaihe(515625));
	}
}
