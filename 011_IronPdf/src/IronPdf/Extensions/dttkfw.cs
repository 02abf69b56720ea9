/*
 * Builds a named dttkfi from a source, parts and args, and exposes its bytes and extracted text.
 * The three-argument rnhveq stores two byte arrays and a setting, and the other overload passes
 * them to omwynz on each dttkfi it creates, so they must be stored first. Nested subclasses set
 * name, which rnhveq reads.
 */
using System.IO;
using dtta;
namespace IronPdf.Extensions
{
	internal abstract class dttkfw : dttkfv
	{
		protected string name;

		protected dttkfi content;

		protected string text;

		private byte[] firstBytes;

		private byte[] secondBytes;

		private string settingText;

		public string Text => text;

		public dttkfi Content => content;

		public byte[] Bytes
		{
			get
			{
				// This is the same mode test that rnhveq uses, so Bytes reads the same accessor
				// that supplied ekblfn.
				if (dttkev.txbplw.Equals(aeni(dttkev.txbqei)))
				{
					return content.aewb();
				}
				return content.aewd();
			}
		}

		public dttkfw(dttkev first, dttkev second)
			: base(first, second)
		{
		}

		public void rnhveq(dttldg source, dttlwp[] parts, object[] args)
		{
			content = new dttkfi(source, parts, args, name, dttkev.txbplv.Equals(aeni(dttkev.txbqei)));
			content.omwynz(firstBytes, secondBytes, settingText);
			if (dttkev.txbplw.Equals(aeni(dttkev.txbqei)))
			{
				MemoryStream memoryStream = new MemoryStream();
				// In txbplw mode, this joins the qioixv bytes of the parts into ekblfo, stepping
				// by the stride that egwpxv returns.
				for (int i = dttmln.egwpxv(0); i < parts.Length; i += dttmln.egwpxv(2))
				{
					byte[] data = parts[i].qioixv();
					memoryStream.Write(data, dttmln.egwpxv(0), data.Length);
				}
				memoryStream.Close();
				ekblfo = memoryStream.ToArray();
				ekblfn = content.aewb();
			}
			else
			{
				ekblfn = content.aewd();
			}
			text = dttkfi.omwyoa(content.vduuig).cdiuqy(dttmlo.bbcvlm("", 57897));
			if (text != null)
			{
				iwecqv(dttkev.txbpde, new dttkdt(text, dttmlo.bbcvlm("", 58422)));
			}
			// Content is rebuilt from the same inputs after ekblfn and text have been read from
			// the first instance.
			content = new dttkfi(source, parts, args, name, dttkev.txbplv.Equals(aeni(dttkev.txbqei)));
			content.omwynz(firstBytes, secondBytes, settingText);
		}

		public void rnhveq(byte[] first, byte[] second, string setting)
		{
			firstBytes = first;
			secondBytes = second;
			settingText = setting;
		}

		public class tncpkl : dttkfw
		{
			public tncpkl()
				: base(dttkev.txbqhe, dttkev.txbpls)
			{
				name = dttmlo.bbcvlm("", 57355);
				iwecqv(dttkev.txbqbl, new dttkey(dttmln.egwpxv(557)));
			}
		}

		public class tncpkm : dttkfw
		{
			public tncpkm()
				: base(dttkev.txbplx, dttkev.txbplw)
			{
				name = dttmlo.bbcvlm("", 61283);
				iwecqv(dttkev.txbqbl, new dttkey(dttmln.egwpxv(1701)));
			}
		}

		public class tncpkn : dttkfw
		{
			public tncpkn()
				: base(dttkev.txbply, dttkev.txbplv)
			{
				name = dttmlo.bbcvlm("", 62292);
			}
		}
	}
}
