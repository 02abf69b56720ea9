/*
 * Looks up strings by integer key in a table loaded from an embedded resource. The first call to
 * igfdbp runs the nested class's static constructor. That constructor gets the resource name from
 * igfdbq(0), passes the stream through fvedlw.igfddn and reads length-prefixed strings until the
 * end. Each string is keyed by a value computed from its byte offset.
 */
#pragma warning disable
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class fvedlo
	{
		public static string igfdbp(int bzqd)
		{
			return fvedlo.tnsscs.qrnfsd.igfdbr(bzqd);
		}

		public static string igfdbq(int bzqe)
		{
			char[] a = "äÄäõ".ToCharArray();
			for (int num = a.Length - 1; num >= 0; num--)
			{
				// XORs each character, from the end back to the start, with bzqe ^ 150, so the
				// output depends on bzqe; only 0 is passed here.
				a[num] ^= (char)(bzqe ^ 150);
			}
			return new string(a);
		}

		private delegate string tnsscr(int bzqh);

		private sealed class tnsscs
		{
			static tnsscs()
			{
				fvedlo.tnsscs.qrnfsc = new fvedlo.tnsscr(fvedlo.igfdbq);
				fvedlo.tnsscs.qrnfsd = new fvedlo.tnsscs();
			}

			private tnsscs()
			{
				MemoryStream memoryStream = fvedlw.igfddn(typeof(fvedlo.tnsscs).GetTypeInfo().Assembly.GetManifestResourceStream(fvedlo.tnsscs.qrnfsc.Invoke(0)));
				this.qrnfse = new Dictionary<int, string>();
				BinaryReader binaryReader = new BinaryReader(memoryStream);
				long length = memoryStream.Length;
				while (memoryStream.Position < length)
				{
					// The key is the offset before the read plus 76, XORed with 10211; a string at
					// offset 0 gets key 76 ^ 10211 = 10159.
					this.qrnfse.Add(((int)memoryStream.Position + 76) ^ 10211, binaryReader.ReadString());
				}
			}

			public string igfdbr(int bzqi)
			{
				// A key that is not in the table makes the Dictionary indexer throw
				// KeyNotFoundException.
				return this.qrnfse[bzqi];
			}

			private static readonly fvedlo.tnsscr qrnfsc;

			public static readonly fvedlo.tnsscs qrnfsd;

			private Dictionary<int, string> qrnfse;
		}
	}
}
