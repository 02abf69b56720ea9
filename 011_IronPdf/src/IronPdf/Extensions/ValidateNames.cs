using System;

namespace IronPdf.Extensions
{
	// Token: 0x0200001C RID: 28
	internal static class ValidateNames
	{
		// Token: 0x060000E7 RID: 231 RVA: 0x0000384C File Offset: 0x00001A4C
		internal static int ParseNmtoken(string s, int offset)
		{
			int num = offset;
			while (num < s.Length && ValidateNames.xmlCharType.IsNameSingleChar(s[num]) && s[num] != lvmxrj.dykfqh(44))
			{
				num += lvmxrj.dykfqh(1);
			}
			return num - offset;
		}

		// Token: 0x060000E8 RID: 232 RVA: 0x00003898 File Offset: 0x00001A98
		internal static bool IsNmtoken(string s)
		{
			int num = ValidateNames.ParseNmtoken(s, lvmxrj.dykfqh(0));
			if (num > lvmxrj.dykfqh(0))
			{
				return num == s.Length;
			}
			return lvmxrj.dykfqh(0) != 0;
		}

		// Token: 0x060000E9 RID: 233 RVA: 0x000038C0 File Offset: 0x00001AC0
		internal static int ParseNameNoNamespaces(string s, int offset)
		{
			int num = offset;
			if (num >= s.Length)
			{
				return num - offset;
			}
			if (!ValidateNames.xmlCharType.uetivm(s[num]) && s[num] != lvmxrj.dykfqh(44))
			{
				return lvmxrj.dykfqh(0);
			}
			num += lvmxrj.dykfqh(1);
			while (num < s.Length && (ValidateNames.xmlCharType.uetivl(s[num]) || s[num] == lvmxrj.dykfqh(44)))
			{
				num += lvmxrj.dykfqh(1);
			}
			return num - offset;
		}

		// Token: 0x060000EA RID: 234 RVA: 0x00003ADC File Offset: 0x00001CDC
		internal static bool IsNameNoNamespaces(string s)
		{
			int num = ValidateNames.ParseNameNoNamespaces(s, lvmxrj.dykfqh(0));
			if (num > lvmxrj.dykfqh(0))
			{
				return num == s.Length;
			}
			return lvmxrj.dykfqh(0) != 0;
		}

		// Token: 0x060000EB RID: 235 RVA: 0x00003B04 File Offset: 0x00001D04
		internal static int ParseNCName(string s, int offset)
		{
			int num = offset;
			if (num >= s.Length)
			{
				return num - offset;
			}
			if (!ValidateNames.xmlCharType.uetivm(s[num]))
			{
				return lvmxrj.dykfqh(0);
			}
			num += lvmxrj.dykfqh(1);
			while (num < s.Length && ValidateNames.xmlCharType.uetivl(s[num]))
			{
				num += lvmxrj.dykfqh(1);
			}
			return num - offset;
		}

		// Token: 0x060000EC RID: 236 RVA: 0x00003B9A File Offset: 0x00001D9A
		internal static int ParseNCName(string s)
		{
			return ValidateNames.ParseNCName(s, lvmxrj.dykfqh(0));
		}

		// Token: 0x060000ED RID: 237 RVA: 0x00003BA4 File Offset: 0x00001DA4
		internal static string ParseNCNameThrow(string s)
		{
			ValidateNames.ParseNCNameInternal(s, lvmxrj.dykfqh(1) != 0);
			return s;
		}

		// Token: 0x060000EE RID: 238 RVA: 0x00003BBC File Offset: 0x00001DBC
		private static bool ParseNCNameInternal(string s, bool throwOnError)
		{
			int num = ValidateNames.ParseNCName(s, lvmxrj.dykfqh(0));
			if (num != 0 && num == s.Length)
			{
				return lvmxrj.dykfqh(1) != 0;
			}
			if (throwOnError)
			{
				ValidateNames.ThrowInvalidName(s, lvmxrj.dykfqh(0), num);
			}
			return lvmxrj.dykfqh(0) != 0;
		}

		// Token: 0x060000EF RID: 239 RVA: 0x00003DC4 File Offset: 0x00001FC4
		internal static int ParseQName(string s, int offset, out int colonOffset)
		{
			colonOffset = lvmxrj.dykfqh(0);
			int num = ValidateNames.ParseNCName(s, offset);
			if (num == 0)
			{
				return num;
			}
			offset += num;
			if (offset >= s.Length)
			{
				return num;
			}
			if (s[offset] != lvmxrj.dykfqh(44))
			{
				return num;
			}
			int num2 = ValidateNames.ParseNCName(s, offset + lvmxrj.dykfqh(1));
			if (num2 == 0)
			{
				return num;
			}
			colonOffset = offset;
			num += num2 + lvmxrj.dykfqh(1);
			return num;
		}

		// Token: 0x060000F0 RID: 240 RVA: 0x00004120 File Offset: 0x00002320
		internal static void ParseQNameThrow(string s, out string prefix, out string localName)
		{
			int colonOffset;
			int num = ValidateNames.ParseQName(s, lvmxrj.dykfqh(0), out colonOffset);
			if (num == 0 || num != s.Length)
			{
				ValidateNames.ThrowInvalidName(s, lvmxrj.dykfqh(0), num);
			}
			if (colonOffset != 0)
			{
				prefix = s.Substring(lvmxrj.dykfqh(0), colonOffset);
				localName = s.Substring(colonOffset + lvmxrj.dykfqh(1));
			}
			else
			{
				prefix = "";
				localName = s;
			}
		}

		// Token: 0x060000F1 RID: 241 RVA: 0x000046F0 File Offset: 0x000028F0
		internal static void ThrowInvalidName(string s, int offsetStartChar, int offsetBadChar)
		{
			if (offsetStartChar >= s.Length)
			{
				throw new lvmxio(lvmxht.pkuswq, string.Empty);
			}
			if (ValidateNames.xmlCharType.uetivl(s[offsetBadChar]) && !XmlCharType.Instance.uetivm(s[offsetBadChar]))
			{
				throw new lvmxio(lvmxht.pkussq, lvmxio.vwplnu(s, offsetBadChar));
			}
			throw new lvmxio(lvmxht.pkussr, lvmxio.vwplnu(s, offsetBadChar));
		}

		// Token: 0x04000039 RID: 57
		private static XmlCharType xmlCharType = XmlCharType.Instance;

		// Token: 0x02000052 RID: 82
		internal enum Flags
		{
			// Token: 0x0400013C RID: 316
			NCNames = 1,
			// Token: 0x0400013D RID: 317
			CheckLocalName,
			// Token: 0x0400013E RID: 318
			CheckPrefixMapping = 4,
			// Token: 0x0400013F RID: 319
			All = 7,
			// Token: 0x04000140 RID: 320
			AllExceptNCNames = 6,
			// Token: 0x04000141 RID: 321
			AllExceptPrefixMapping = 3
		}
	}
}
