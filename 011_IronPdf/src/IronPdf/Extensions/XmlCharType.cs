using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	// Token: 0x02000025 RID: 37
	internal partial struct XmlCharType
	{
		// Token: 0x1700004E RID: 78
		// (get) Token: 0x060001CB RID: 459 RVA: 0x00004F4F File Offset: 0x0000314F
		public static unsafe XmlCharType Instance => new XmlCharType(XmlCharType.s_CharProperties);

		// Token: 0x060001CC RID: 460 RVA: 0x00005522 File Offset: 0x00003722
		private unsafe XmlCharType(byte** charProperties)
		{
			this.charProperties = charProperties;
		}

		// Token: 0x060001CD RID: 461 RVA: 0x0000552C File Offset: 0x0000372C
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsNameSingleChar(char ch)
		{
			return this.uetivl(ch) || ch == lvmxrj.dykfqh(44);
		}

		// Token: 0x060001CE RID: 462 RVA: 0x00005550 File Offset: 0x00003750
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsStartNameSingleChar(char ch)
		{
			return this.uetivm(ch) || ch == lvmxrj.dykfqh(44);
		}

		// Token: 0x060001CF RID: 463 RVA: 0x00005574 File Offset: 0x00003774
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsPubidChar(char ch)
		{
			return ch < lvmxrj.dykfqh(43) && ((ulong)XmlCharType.s_PublicIdBits[(int)(ch >> lvmxrj.dykfqh(8))] & (ulong)(1L << (int)(ch & lvmxrj.dykfqh(61) & lvmxrj.dykfqh(93)))) != (ulong)lvmxrj.dykfqh(0);
		}

		// Token: 0x060001D0 RID: 464 RVA: 0x000055AF File Offset: 0x000037AF
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsStartNCNameCharXml4e(char ch)
		{
			return this.uetivt(ch) || ch == lvmxrj.dykfqh(74);
		}

		// Token: 0x060001D1 RID: 465 RVA: 0x000055D3 File Offset: 0x000037D3
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsNameCharXml4e(char ch)
		{
			return this.uetivu(ch) || ch == lvmxrj.dykfqh(44);
		}

		// Token: 0x060001D2 RID: 466 RVA: 0x000055F7 File Offset: 0x000037F7
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool IsStartNameCharXml4e(char ch)
		{
			return this.IsStartNCNameCharXml4e(ch) || ch == lvmxrj.dykfqh(44);
		}

		// Token: 0x060001D3 RID: 467 RVA: 0x0000561B File Offset: 0x0000381B
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsDigit(char ch)
		{
			return XmlCharType.InRange((int)ch, lvmxrj.dykfqh(102), lvmxrj.dykfqh(111));
		}

		// Token: 0x060001D4 RID: 468 RVA: 0x00005632 File Offset: 0x00003832
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static bool IsHighSurrogate(int ch)
		{
			return XmlCharType.InRange(ch, lvmxrj.dykfqh(1103), lvmxrj.dykfqh(1105));
		}

		// Token: 0x060001D5 RID: 469 RVA: 0x00005647 File Offset: 0x00003847
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static bool IsLowSurrogate(int ch)
		{
			return XmlCharType.InRange(ch, lvmxrj.dykfqh(1104), lvmxrj.dykfqh(1106));
		}

		// Token: 0x060001D6 RID: 470 RVA: 0x0000565C File Offset: 0x0000385C
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static bool IsSurrogate(int ch)
		{
			return XmlCharType.InRange(ch, lvmxrj.dykfqh(1103), lvmxrj.dykfqh(1106));
		}

		// Token: 0x060001D7 RID: 471 RVA: 0x00005671 File Offset: 0x00003871
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static int CombineSurrogateChar(int lowChar, int highChar)
		{
			return (lowChar - lvmxrj.dykfqh(1104)) | (((highChar - lvmxrj.dykfqh(1103)) << lvmxrj.dykfqh(13)) + lvmxrj.dykfqh(220));
		}

		// Token: 0x060001D8 RID: 472 RVA: 0x00005698 File Offset: 0x00003898
		internal static void SplitSurrogateChar(int combinedChar, out char lowChar, out char highChar)
		{
			int num = combinedChar - lvmxrj.dykfqh(220);
			lowChar = (char)(lvmxrj.dykfqh(1104) + num % lvmxrj.dykfqh(67));
			highChar = (char)(lvmxrj.dykfqh(1103) + num / lvmxrj.dykfqh(67));
		}

		// Token: 0x060001D9 RID: 473 RVA: 0x00005D4E File Offset: 0x00003F4E
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal bool IsOnlyWhitespace(string str)
		{
			return this.axwn(str) == -1;
		}

		// Token: 0x060001DA RID: 474 RVA: 0x00005E5C File Offset: 0x0000405C
		internal static bool IsOnlyDigits(string str, int startPos, int len)
		{
			for (int i = startPos; i < startPos + len; i++)
			{
				if (!XmlCharType.IsDigit(str[i]))
				{
					return lvmxrj.dykfqh(0) != 0;
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		// Token: 0x060001DB RID: 475 RVA: 0x00005E98 File Offset: 0x00004098
		internal static bool IsOnlyDigits(char[] chars, int startPos, int len)
		{
			for (int i = startPos; i < startPos + len; i++)
			{
				if (!XmlCharType.IsDigit(chars[i]))
				{
					return lvmxrj.dykfqh(0) != 0;
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		// Token: 0x060001DC RID: 476 RVA: 0x00005ED4 File Offset: 0x000040D4
		internal int IsPublicId(string str)
		{
			if (str != null)
			{
				for (int i = lvmxrj.dykfqh(0); i < str.Length; i++)
				{
					if (!this.IsPubidChar(str[i]))
					{
						return i;
					}
				}
			}
			return -1;
		}

		// Token: 0x060001DD RID: 477 RVA: 0x00005F14 File Offset: 0x00004114
		private static bool InRange(int value, int start, int end)
		{
			return ((uint)(value - start) > (uint)(end - start) ? 1 : 0) == lvmxrj.dykfqh(0);
		}

		// Token: 0x04000042 RID: 66
		internal const int SurHighStart = 55296;

		// Token: 0x04000043 RID: 67
		internal const int SurHighEnd = 56319;

		// Token: 0x04000044 RID: 68
		internal const int SurLowStart = 56320;

		// Token: 0x04000045 RID: 69
		internal const int SurLowEnd = 57343;

		// Token: 0x04000046 RID: 70
		internal const int SurMask = 64512;

		// Token: 0x04000047 RID: 71
		internal const int fWhitespace = 1;

		// Token: 0x04000048 RID: 72
		internal const int fLetter = 2;

		// Token: 0x04000049 RID: 73
		internal const int fNCStartNameSC = 4;

		// Token: 0x0400004A RID: 74
		internal const int fNCNameSC = 8;

		// Token: 0x0400004B RID: 75
		internal const int fCharData = 16;

		// Token: 0x0400004C RID: 76
		internal const int fNCNameXml4e = 32;

		// Token: 0x0400004D RID: 77
		internal const int fText = 64;

		// Token: 0x0400004E RID: 78
		internal const int fAttrValue = 128;

		// Token: 0x0400004F RID: 79
		private const string PublicIdBitmap = "";

		// Token: 0x04000050 RID: 80
		private static readonly byte[] s_AsciiProperties;

		// Token: 0x04000051 RID: 81
		private static short[] s_PublicIdBits;

		// Token: 0x04000052 RID: 82
		private static readonly IntPtr[] s_Pages;

		// Token: 0x04000053 RID: 83
		private static readonly unsafe byte** s_CharProperties;

		// Token: 0x04000054 RID: 84
		private unsafe byte** charProperties;
	}
}
