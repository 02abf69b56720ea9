/*
 * Gathers wwbkcn elements and writes them out as one group. ytfqff writes the opening marker and
 * header, each element in insertion order, and a nested password entry when avhp reports one, then
 * closes with tswxfm and passes the stream to tswxfq.uffmkk.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkco : wwbjzr
	{
		public wwbkco(wwbkcj owner) : base(owner)
		{
			this.elements = new ArrayList();
		}

		public void Add(wwbkcn infoElement)
		{
			this.elements.Add(infoElement);
		}

		public override void ytfqff(Stream ambf)
		{
			ambf.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
			ambf.Write(wwbkco.headerBytes, 0, wwbkco.headerBytes.Length);
			for (int i = 0; i < this.elements.Count; i++)
			{
				((wwbkcn)this.elements[i]).ytfqff(ambf);
			}
			// The password block reuses the opening marker, puts tswxfo between the keyword and
			// the password bytes, and closes itself before the group's closing tswxfm.
			if (this.tswxfq.avgz().avhp())
			{
				ambf.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
				ambf.Write(wwbkco.passwordBytes, 0, wwbkco.passwordBytes.Length);
				ambf.Write(wwbjzr.tswxfo, 0, wwbjzr.tswxfo.Length);
				byte[] password = this.tswxfq.avgz().avhh();
				ambf.Write(password, 0, password.Length);
				ambf.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
			}
			ambf.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
			this.tswxfq.uffmkk(ambf);
		}

		private readonly ArrayList elements;

		private static readonly byte[] headerBytes = wwbjwy.avcj(wwbpcs.dulxbi(311347));

		private static readonly byte[] passwordBytes = wwbjwy.avcj(wwbpcs.dulxbi(311305));
	}
}
