/*
 * Generates a fresh key for the given algorithm, and builds an algorithm identifier from that
 * key's length and the same random source. fravll then builds a cipher from the key and identifier
 * and returns an xmuvuq writing to the output stream.
 */
using System.IO;
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvup : xmuvic, xmuvib
	{
		private readonly xmuvte key;
		private xmuwoe algorithmIdentifier;

		public object ixntmv => algorithmIdentifier;

		public xmuvup(xmuwmk algorithm, int keySize, xmuuzi random)
		{
			if (random == null)
			{
				random = new xmuuzi();
			}
			xmuvht keyGenerator = xmuvji.qhwjpr(algorithm, random);
			key = new xmuvte(keyGenerator.pnautt());
			// The identifier gets the key's length scaled by xmuzqi.dmgoao(5), so it tracks the
			// generated key rather than the keySize argument.
			algorithmIdentifier = xmuvjg.ilxfqq(algorithm, key.dypdkj().Length * xmuzqi.dmgoao(5), random);
		}

		public xmuvia fravll(Stream outputStream)
		{
			object cipher = xmuwfa.bqmllo(xmuzqi.dmgoao(1) != 0, key, algorithmIdentifier);
			if (cipher is xmuviw)
			{
				// An xmuviw result is wrapped into a buffered form; the cast below throws
				// InvalidCastException for any other type that is not an xmuvhz.
				cipher = new xmuvhr((xmuviw)cipher);
			}
			if (outputStream == null)
			{
				// With no output stream given, output goes to a new in-memory stream.
				outputStream = new MemoryStream();
			}
			return new xmuvuq((xmuvhz)cipher, outputStream);
		}

		public xmuvid ttkqnq => key;
	}
}
