/*
 * Builds the content of a curaqk entry in the MemoryStream swfldu and then records its length in
 * the entry. The bytes go straight into swfldu, or through a curaej wrapper when curafb.xilvvn is
 * set. A prefix chosen by aihr.yiofpi is written first. Then the content of aihn, aiho and aihp is
 * written, each placed between swfkac and swfjzx, and aihq's content follows without them.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class curant : curaqk
	{
		/// <summary>
		/// Byte fragments built once from curcin strings through curafd.luifaj and shared by every
		/// instance.
		/// </summary>
		internal static byte[] swfjzx = curafd.luifaj(curcin.empldf("", 58482));

		internal static byte[] swfjzy = curafd.luifaj(curcin.empldf("", 58759));

		internal static byte[] swfjzz = curafd.luifaj(curcin.empldf("", 62466));

		internal static byte[] swfkaa = curafd.luifaj(curcin.empldf("", 58118));

		internal static byte[] swfkab = curafd.luifaj(curcin.empldf("", 58123));

		internal static byte[] swfkac = curafd.luifaj(curcin.empldf("", 60905));

		internal curant(curanr aihn, curanr aiho, curanr aihp, curanr aihq, curagj aihr)
		{
			byte[] array = null;
			System.IO.Stream stream = null;
			this.swfldu = new MemoryStream();
			// When the wrapper is used, its key comes from aihp, or from aihn if aihp is null.
			// swfldp is set here so the extra entry is added at the end.
			if (curafb.xilvvn)
			{
				this.swfldp = curcik.emplcv(1) != 0;
				stream = new curaej(this.swfldu, (aihp ?? aihn).nujest.xjybsc);
			}
			else
			{
				stream = this.swfldu;
			}
			// Each of the three codes writes its own mix of fixed fragments and converted values
			// from aihr. Any other style writes no prefix.
			int style = aihr.yiofpi;
			if (style == curcik.emplcv(45))
			{
				stream.Write(swfkaa, curcik.emplcv(0), swfkaa.Length);
				array = curafd.luifaj(curalx.avirgd(aihr.yiofpo));
				stream.Write(array, curcik.emplcv(0), array.Length);
				stream.WriteByte((byte)curcik.emplcv(36));
				stream.WriteByte((byte)curcik.emplcv(103));
				stream.Write(swfkab, curcik.emplcv(0), swfkab.Length);
			}
			else if (style == curcik.emplcv(173))
			{
				stream.Write(swfjzy, curcik.emplcv(0), swfjzy.Length);
				array = curafd.luifaj(curalx.avirgd(aihr.yiofpn));
				stream.Write(array, curcik.emplcv(0), array.Length);
				stream.WriteByte((byte)curcik.emplcv(36));
				array = curafd.luifaj(curalx.avirgd(aihr.yiofpo));
				stream.Write(array, curcik.emplcv(0), array.Length);
				stream.Write(swfkab, curcik.emplcv(0), swfkab.Length);
			}
			else if (style == curcik.emplcv(172))
			{
				stream.Write(swfjzz, curcik.emplcv(0), swfjzz.Length);
				stream.WriteByte((byte)curcik.emplcv(103));
				stream.WriteByte((byte)curcik.emplcv(36));
				array = curafd.luifaj(curalx.avirgd(aihr.yiofpn));
				stream.Write(array, curcik.emplcv(0), array.Length);
				stream.Write(swfkab, curcik.emplcv(0), swfkab.Length);
			}
			// aihn, aiho and aihq are written only when nujesn is above zero, while aihp is
			// written whenever it is non-null. aihn, aiho and aihq are read without null checks.
			if (aihn.nujesn > curcik.emplcv(0))
			{
				stream.Write(swfkac, curcik.emplcv(0), swfkac.Length);
				aihn.nujesq.avirgi(stream);
				stream.Write(swfjzx, curcik.emplcv(0), swfjzx.Length);
			}
			if (aiho.nujesn > curcik.emplcv(0))
			{
				stream.Write(swfkac, curcik.emplcv(0), swfkac.Length);
				aiho.nujesq.avirgi(stream);
				stream.Write(swfjzx, curcik.emplcv(0), swfjzx.Length);
			}
			if (aihp != null)
			{
				stream.Write(swfkac, curcik.emplcv(0), swfkac.Length);
				aihp.nujesq.avirgi(stream);
				stream.Write(swfjzx, curcik.emplcv(0), swfjzx.Length);
			}
			if (aihq.nujesn > curcik.emplcv(0))
			{
				aihq.nujesq.avirgi(stream);
			}
			// lowfaj is called on the wrapper before the length is read, so swfldu holds
			// everything the wrapper wrote. Reading the length first could record a shorter value.
			if (stream is curaej)
			{
				((curaej)stream).lowfaj();
			}
			// The stored length is the byte count of swfldu, that is the bytes after any wrapping,
			// not the raw content size.
			this.nfwtpl(curapa.swfkpi, new curapd((float)this.swfldu.Length));
			if (this.swfldp)
			{
				this.nfwtpl(curapa.swfkle, curapa.swfklt);
			}
		}
	}
}
