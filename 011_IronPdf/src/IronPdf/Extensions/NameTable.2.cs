/*
 * Parses the naming table to pick out the family, subfamily and full names. Parse reads the
 * header, then walks Count records, copying each record's bytes from the font buffer and decoding
 * the selected ones as big-endian UTF-16. A name with no matching record stays an empty string.
 */
using System;
using System.Text;



namespace IronPdf.Extensions
{
	internal sealed class NameTable : xmuywv
	{
		/// <summary>
		/// One record as the table stores it; Offset is relative to the string area that starts at
		/// StringOffset.
		/// </summary>
		private class NameRecord
		{
			public ushort PlatformId;



			public ushort EncodingId;



			public ushort LanguageId;



			public ushort NameId;



			public ushort Length;



			public ushort Offset;
		}



		public const string Tag = "name";



		public ushort Format;



		public string FamilyName = string.Empty;



		public string SubfamilyName = string.Empty;



		public string FullName = string.Empty;



		public ushort Count;



		public ushort StringOffset;



		private byte[] rawData;



		public NameTable(xmuywt font)
			: base(font, xmuzql.dmgoay("พ๏ ", 60303))
		{
			Parse();
		}



		public void Parse()
		{
			try
			{
				rawData = new byte[sjmvqu.vcmxob];
				Buffer.BlockCopy(sjmvqt.yxiayz.hmxtdh, sjmvqu.hqctis, rawData, 0, sjmvqu.hqctir);
				Format = sjmvqt.ymjxbx();
				Count = sjmvqt.ymjxbx();
				StringOffset = sjmvqt.ymjxbx();
				for (int num = 0; num < Count; num += 1)
				{
					NameRecord record = ReadNameRecord();
					byte[] array = new byte[record.Length];
					// The string bytes lie at the table start hqctis plus StringOffset plus the
					// record's Offset. A range past the end of the buffer makes BlockCopy throw,
					// and the catch below wraps that exception.
					Buffer.BlockCopy(sjmvqt.yxiayz.hmxtdh, sjmvqu.hqctis + StringOffset + record.Offset, array, 0, record.Length);
					// Records from any platform other than 0 and the dmgoao(4) value are skipped,
					// after their bytes have already been copied.
					if (record.PlatformId != 0 && record.PlatformId != xmuzqi.dmgoao(4))
					{
						continue;
					}
					// The IsNullOrEmpty check keeps the first matching record, so when two family
					// records match, the earlier one wins.
					if (record.NameId == 1 && record.LanguageId == xmuzqi.dmgoao(6135) && string.IsNullOrEmpty(FamilyName))
					{
						FamilyName = Encoding.BigEndianUnicode.GetString(array, 0, array.Length);
					}
					if (record.NameId == xmuzqi.dmgoao(3) && record.LanguageId == xmuzqi.dmgoao(6135) && string.IsNullOrEmpty(SubfamilyName))
					{
						SubfamilyName = Encoding.BigEndianUnicode.GetString(array, 0, array.Length);
					}
					if (record.NameId == xmuzqi.dmgoao(14) && record.LanguageId == xmuzqi.dmgoao(6135) && string.IsNullOrEmpty(FullName))
					{
						FullName = Encoding.BigEndianUnicode.GetString(array, 0, array.Length);
					}
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}



		private NameRecord ReadNameRecord()
		{
			return new NameRecord
			{
				PlatformId = sjmvqt.ymjxbx(),
				EncodingId = sjmvqt.ymjxbx(),
				LanguageId = sjmvqt.ymjxbx(),
				NameId = sjmvqt.ymjxbx(),
				Length = sjmvqt.ymjxbx(),
				Offset = sjmvqt.ymjxbx()
			};
		}
	}
}
