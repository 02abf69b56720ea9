/*
 * Checks data against an encoded key string: the string is decoded into key parameters for a
 * verifier, amh is hashed, and the verifier compares that hash with ami.
 */
using System.CodeDom.Compiler;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	internal sealed class fvdusj
	{
		public fvdusj()
		{
		}

		public bool ygnlxt(string amg, byte[] amh, byte[] ami)
		{
			fvduxe decoder = new fvduxe();
			byte[] bytes = decoder.uovwrz(amg);
			fvdusa keyInfo = fvdusb.dvykom(bytes);
			// The same decoded bytes feed both the key-info lookup and the key parameters.
			fvdvch keyParameters = new fvdvch(keyInfo.wauhoo.olfkje(bytes), keyInfo.wauhop);
			fvdvbt verifier = new fvdvbt();
			verifier.wfneap(false, keyParameters);
			fvdvcv digest = new fvdvcv();
			byte[] hash = new byte[55];
			digest.tsgqws(amh, 0, amh.Length);
			digest.udddsp(hash, 0);
			// A second value from the key info is decoded the same way and passed with the hash;
			// the verifier's answer is returned unchanged.
			bool result = verifier.wfnear(hash, new fvduyq(decoder.uovwrz(keyInfo.wauhoq)), new fvduyq(ami));
			return result;
		}
	}
}
