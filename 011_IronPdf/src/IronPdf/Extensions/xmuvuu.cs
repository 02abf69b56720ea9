/*
 * Implements both wrap interfaces over one xmuwaj engine, whose direction is set once by the
 * constructor flag. The identifier nests the algorithm's own identifier inside an xmuwsx
 * structure.
 */
using Org;
using Org.BouncyCastle;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class xmuvuu : xmuvin, xmuvim
	{
		private readonly xmuwoe algorithmIdentifier;

		private readonly xmuvhu wrapEngine;

		public object nmgarn => algorithmIdentifier;

		public xmuvuu(bool forWrapping, xmuvid parameters, xmuwmk algorithm)
		{
			xmuwoe innerIdentifier = new xmuwoe(algorithm, xmuwmi.fyeovr);
			algorithmIdentifier = new xmuwoe(xmuwsu.bfiycp, new xmuwsx(innerIdentifier, new xmuwoe(xmuwsu.bfiycq, innerIdentifier), xmuwsx.fyepjt));
			wrapEngine = new xmuwaj(new xmuvzo(), xmuuza.qpqyje(algorithm));
			// An instance built for one direction serves both difgto and nsjgkc in that direction.
			wrapEngine.sasdjt(forWrapping, parameters);
		}

		public xmuvhy difgto(byte[] input, int offset, int length)
		{
			return new xmuvje(wrapEngine.sasdjw(input, offset, length));
		}

		public xmuvhy nsjgkc(byte[] keyData)
		{
			// The whole array is processed, and a null keyData throws at .Length.
			return new xmuvje(wrapEngine.sasdjw(keyData, xmuzqi.dmgoao(0), keyData.Length));
		}
	}
}
