/*
 * Writes one entry as a separator, a 20-byte record chosen by the entry's kind, a second
 * separator, the entry's text and a closing separator. Kind and text are copied from the source at
 * construction and are readonly. When the kind equals jbzaiw.upnwfu(34), the text is rewritten as
 * a date before it is written.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class jbyziq : jbyzfu
	{
		/// <summary>
		/// Each 19-character text is padded with one '\n' to exactly 20 bytes, and the matching
		/// kind selects which record is written.
		/// </summary>
		private static readonly byte[] keyForKind4 = jbyzdb.ybs("0000000000 65535 f ".PadRight(20, '\n'));

		private static readonly byte[] keyForKind6 = jbyzdb.ybs("0000000000 00001 n ".PadRight(20, '\n'));

		private static readonly byte[] keyForKind3 = jbyzdb.ybs("0000000000 00002 n ".PadRight(20, '\n'));

		private static readonly byte[] keyForKind5 = jbyzdb.ybs("0000000000 00004 n ".PadRight(20, '\n'));

		private static readonly byte[] keyForKind2 = jbyzdb.ybs("0000000000 00003 n ".PadRight(20, '\n'));

		private static readonly byte[] keyForKind1 = jbyzdb.ybs("0000000000 00017 n ".PadRight(20, '\n'));

		private readonly string value = string.Empty;

		private readonly int kind = -1;

		public jbyziq(jbyzim owner, jbyzed source)
			: base(owner)
		{
			kind = source.ywpccu;
			value = source.qorfli;
		}

		private string FormatDate(string text)
		{
			DateTime result;
			try
			{
				// The parse follows the current culture, and any failure, null included, falls
				// back to the local current time. Lowercase d in the format is the day of month,
				// so 5 March 2021 14:07:09 gives 5:20210305140709.
				result = DateTime.Parse(text);
			}
			catch
			{
				result = DateTime.Now;
			}
			return result.ToString("d:yyyyMMddHHmmss");
		}

		public override void yuldfs(Stream stream)
		{
			stream.Write(jbyzfu.emvoai, 0, jbyzfu.emvoai.Length);
			switch (kind)
			{
			case 1:
				stream.Write(keyForKind1, 0, keyForKind1.Length);
				break;
			case 2:
				stream.Write(keyForKind2, 0, keyForKind2.Length);
				break;
			case 3:
				stream.Write(keyForKind3, 0, keyForKind3.Length);
				break;
			case 5:
				stream.Write(keyForKind5, 0, keyForKind5.Length);
				break;
			case 6:
				stream.Write(keyForKind6, 0, keyForKind6.Length);
				break;
			// Kind 4 and every kind not listed, including the default -1, share this record.
			case 4:
			default:
				stream.Write(keyForKind4, 0, keyForKind4.Length);
				break;
			}
			stream.Write(jbyzfu.emvoah, 0, jbyzfu.emvoah.Length);
			if (kind == jbzaiw.upnwfu(34))
			{
				byte[] array = jbyzdb.ybs(FormatDate(value));
				stream.Write(array, 0, array.Length);
			}
			else
			{
				emvoaj.kttgsg(stream, value, false, false);
			}
			stream.Write(jbyzfu.emvoaf, 0, jbyzfu.emvoaf.Length);
		}
	}
}
