/*
 * Builds a stream object from a seyuab image: it picks the uywyas entry from the image's uaiwgr
 * value, stores that value under uywymv, takes the image's uaiwgq as uywyyk and then calls rrdfrv
 * with the given level.
 */
#pragma warning disable 1718
namespace IronPdf.Extensions
{
	internal sealed class seyucc : seyudw
	{

		/// <summary>
		/// Passes -1 as the level.
		/// </summary>
		public seyucc(seyuab image) : this(image, -1)
		{
		}

		public seyucc(seyuab image, int level)
		{
			int num = image.uaiwgr;
			// Only offsets 0, 2 and 3 from vgnykc(1) are accepted; any other value, offset 1
			// included, throws seyubv with the value in its message.
			switch (num - seyvvw.vgnykc(1))
			{
			case 0:
				this.gghscn(seyucm.uywyas, seyucm.uywyfj);
				break;
			case 2:
				this.gghscn(seyucm.uywyas, seyucm.uywyfk);
				break;
			case 3:
				this.gghscn(seyucm.uywyas, seyucm.uywyfi);
				break;
			default:
				throw new seyubv(string.Format(seyvvz.vgnykm("% not supported by PDF 1.2", 61290), num));
			}
			this.gghscn(seyucm.uywymv, new seyucp(num));
			this.uywyyk = image.uaiwgq;
			this.rrdfrv(level);
		}
	}
}
