/*
 * Writes a fixed sequence of byte blocks to a stream, based on state read from mwyyup.yer(). When
 * yfh() is true, a prefix is chosen from the kind returned by injbqf(). The separator, the header
 * line, one byte and the payload from yfc() then follow. When yfa() is true, the trailer line and
 * the inherited ctcqpr.mwyyun bytes are appended. Every block is built once in the static
 * constructor and reused on each call.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ctcqsr : ctcqpr
	{
		/// <summary>
		/// Byte blocks written by yufoxl; each is assigned once in the static constructor and never
		/// replaced.
		/// </summary>
		private static readonly byte[] sharedPrefix;
		private static readonly byte[] separator;
		private static readonly byte[] fourthKindPrefix;
		private static readonly byte[] headerLine;
		private static readonly byte[] trailerLine;
		private static readonly byte[] sharedPrefixSuffix;
		private static readonly byte[] firstKindPrefix;

		public ctcqsr(ctcqsj owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Left empty, so writing through the base-class entry point emits nothing; all output
		/// comes from yufoxl.
		/// </summary>
		public override void yufoxk(Stream output)
		{
		}

		public void yufoxl(Stream output)
		{
			if (mwyyup.yer().yfh())
			{
				int kind = mwyyup.yer().injbqf();
				// One kind value writes sharedPrefix followed by sharedPrefixSuffix; every other
				// kind goes through the offset switch below.
				if (kind == ctcrst.rxbajm(7))
				{
					output.Write(sharedPrefix, ctcrst.rxbajm(0), sharedPrefix.Length);
					output.Write(sharedPrefixSuffix, ctcrst.rxbajm(0), sharedPrefixSuffix.Length);
				}
				else
				{
					// The switch works on kind minus ctcrst.rxbajm(1). Offsets 0, 1 and 3 pick a
					// prefix; offset 2 or any other writes no prefix, but the separator and header
					// still follow.
					switch (kind - ctcrst.rxbajm(1))
					{
					case 0:
						output.Write(firstKindPrefix, ctcrst.rxbajm(0), firstKindPrefix.Length);
						break;
					case 1:
						output.Write(sharedPrefix, ctcrst.rxbajm(0), sharedPrefix.Length);
						break;
					case 3:
						output.Write(fourthKindPrefix, ctcrst.rxbajm(0), fourthKindPrefix.Length);
						break;
					}
				}
				// These are written whatever prefix was chosen, so the payload from yfc() always
				// comes after the separator, the header line and the single byte.
				output.Write(separator, ctcrst.rxbajm(0), separator.Length);
				output.Write(headerLine, ctcrst.rxbajm(0), headerLine.Length);
				output.WriteByte((byte)ctcrst.rxbajm(102));
				byte[] data = mwyyup.yer().yfc();
				output.Write(data, ctcrst.rxbajm(0), data.Length);
			}
			// This is checked separately from yfh(), so the trailer can be written with or without
			// the header section before it.
			if (mwyyup.yer().yfa())
			{
				output.Write(trailerLine, ctcrst.rxbajm(0), trailerLine.Length);
				output.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
			}
		}

		/// <summary>
		/// Each block is made by ctcqmy.ybh from the string that ctcrsw.rxbajm returns for its key
		/// argument.
		/// </summary>
		static ctcqsr()
		{
			sharedPrefix = ctcqmy.ybh(ctcrsw.rxbajm("\u02ed\u02f4\u02ff\u02c6\u02d1\u02e8\u02c3\u02c2\u02f5\u02d6\u02e9\u02f0\u02fc\u02e9\u02ce\u02c7", 61316));
			firstKindPrefix = ctcqmy.ybh(ctcrsw.rxbajm("\u02be\u02c3\u02d7\u02f9\u02f0\u02cd\u02cb\u02ea\u02fc\u02c8\u02fb\u02f9", 62060));
			sharedPrefixSuffix = ctcqmy.ybh(ctcrsw.rxbajm("\u02ae\u02b3\u02c7\u02e9\u02e0\u02fd\u02fb\u02da\u02ec\u02f8\u02eb\u02e9\u02e0\u02dc\u02ea\u02ef\u02f9", 63627));
			trailerLine = ctcqmy.ybh(ctcrsw.rxbajm("\u02a9\u02b4\u02c6\u02e8\u02ff\u02fc\u02de\u02e4\u02f1\u02e4\u02c8\u02c7\u02ef\u02e9\u02e3\u02f9\u02f5\u02eb\u02ff\u02e7\u02ec\u02ff", 63439));
			separator = ctcqmy.ybh(ctcrsw.rxbajm("\u02bd\u02a2\u02d3\u02fc\u02f4\u02ec\u02c1\u02cf\u02f5\u02e0\u02ee\u02e4", 57393));
			headerLine = ctcqmy.ybh(ctcrsw.rxbajm("\u02b0\u02b9\u02c3\u02e5\u02fc\u02f9\u02db\u02f1\u02fc\u02cd\u02c1\u02cf\u02eb\u02fd\u02e7\u02f1\u02e8\u02de", 58016));
			fourthKindPrefix = ctcqmy.ybh(ctcrsw.rxbajm("\u02b5\u02ae\u02c8\u02e1\u02f0\u02cf\u02f8\u02e1\u02d9\u02c8\u02e0\u02e7\u02ec\u02ea\u02f9\u02e3\u02f9", 60256));
		}
	}
}
