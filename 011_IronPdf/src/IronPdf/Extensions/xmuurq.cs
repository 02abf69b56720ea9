/*
 * Adapts an untyped object handle to Stream reads, writes, seeks, closing and length queries. Each
 * method casts the handle to Stream and throws ArgumentException when it is not one, otherwise
 * forwarding the call unchanged.
 */
using System.IO;
using System.Security;

namespace IronPdf.Extensions
{
	[SuppressUnmanagedCodeSecurity]
	internal sealed class xmuurq
	{
		public int lyqjgl(object source, byte[] buffer, int offset, int count)
		{
			Stream obj = source as Stream;
			if ((!(source is Stream)) ? true : false)
			{
				throw new System.ArgumentException(xmuzql.dmgoay("\0ﾧ䳙歛⌝㔟㦡䨣욥㍧㔩搫刭帯桱楳極䓷镹懻礽竿奁搃", 59140));
			}
			// Returns the count actually read, which may be less than count and is 0 at end of
			// stream.
			return obj.Read(buffer, offset, count);
		}

		public void lyqjgm(object target, byte[] buffer, int offset, int count)
		{
			Stream obj = target as Stream;
			if ((!(target is Stream)) ? true : false)
			{
				throw new System.ArgumentException(xmuzql.dmgoay("\b杀満歪ⴌ䤎䠐Ტ㘔崖샘硚矜秞蜠䭢ꡤ书知致䙪", 57652));
			}
			obj.Write(buffer, offset, count);
		}

		public long lyqjgn(object source, long offset, SeekOrigin origin)
		{
			// An offset of -1 returns -1 before the type check, so even a non-Stream source does
			// not throw.
			if (offset == -1)
			{
				return -1;
			}
			Stream obj = source as Stream;
			if ((!(source is Stream)) ? true : false)
			{
				throw new System.ArgumentException(xmuzql.dmgoay("\u0004橆溊歌≎⌐㘒㜔ⴖ㔘ㄚ射", 58099));
			}
			return obj.Seek(offset, origin);
		}

		public void lyqjgo(object source)
		{
			Stream obj = source as Stream;
			if ((!(source is Stream)) ? true : false)
			{
				throw new System.ArgumentException(xmuzql.dmgoay("\b昀止歂₄㐆㬈怊㤌₎唐倒習脔旖暘䔚㜜唞〠㬢", 58540));
			}
			obj.Close();
		}

		public long lyqjgp(object source)
		{
			Stream obj = source as Stream;
			if ((!(source is Stream)) ? true : false)
			{
				throw new System.ArgumentException(xmuzql.dmgoay("\b昀止歂₄㐆㬈怊㤌₎删漟碡䤧権礫掭歯Ｑ獳牵䍷餹总眽⤿缁", 62512));
			}
			return obj.Length;
		}
	}
}
