/*
 * Writes one typed value entry built from a mumdul: the opening marker, a key chosen by the
 * entry's type, the separator, the value and the closing marker. Values whose type equals
 * mumfwq.eyypbk(5) are parsed and written as formatted date text; all other values go through
 * bjrfuv.lysxmj.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyy : mumdwc
	{
		private readonly string value = string.Empty;

		private readonly int valueType = -1;

		private static readonly byte[] typeKey4;

		private static readonly byte[] typeKey6;

		private static readonly byte[] typeKey3;

		private static readonly byte[] typeKey5;

		private static readonly byte[] typeKey2;

		private static readonly byte[] typeKey1;

		public mumdyy(mumdyu owner, mumdul entry)
			: base(owner)
		{
			valueType = entry.yefjmv;
			value = entry.wkmcwv;
		}

		/// <summary>
		/// Text that cannot be parsed is replaced by the current local time, so a bad date never
		/// stops the write.
		/// </summary>
		private string FormatDate(string text)
		{
			DateTime now;
			try
			{
				now = DateTime.Parse(text);
			}
			catch
			{
				now = DateTime.Now;
			}
			return now.ToString(mumfwt.eyypbu("", 58468));
		}

		public override void xtysvf(Stream stream)
		{
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			// The type code is offset by eyypbk(1) to choose among the six keys. Any type outside
			// that range is written with typeKey4.
			switch (valueType - mumfwq.eyypbk(1))
			{
			case 0:
				stream.Write(typeKey1, mumfwq.eyypbk(0), typeKey1.Length);
				break;
			case 1:
				stream.Write(typeKey2, mumfwq.eyypbk(0), typeKey2.Length);
				break;
			case 2:
				stream.Write(typeKey3, mumfwq.eyypbk(0), typeKey3.Length);
				break;
			case 3:
				stream.Write(typeKey4, mumfwq.eyypbk(0), typeKey4.Length);
				break;
			case 4:
				stream.Write(typeKey5, mumfwq.eyypbk(0), typeKey5.Length);
				break;
			case 5:
				stream.Write(typeKey6, mumfwq.eyypbk(0), typeKey6.Length);
				break;
			default:
				stream.Write(typeKey4, mumfwq.eyypbk(0), typeKey4.Length);
				break;
			}
			stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
			if (valueType == mumfwq.eyypbk(5))
			{
				byte[] array = mumdtj.vqkxrf(FormatDate(value));
				stream.Write(array, mumfwq.eyypbk(0), array.Length);
			}
			else
			{
				bjrfuv.lysxmj(stream, value, mumfwq.eyypbk(0) != 0, mumfwq.eyypbk(0) != 0);
			}
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		}
	}
}
