/*
 * Holds one border's appearance: its kind, style, dash pattern, width and color, fixed when the
 * object is built. One constructor takes explicit values, scaling and capping the width and
 * supplying a color when none is given. The other copies all but the kind from an existing
 * BorderAppearance through its protected getters. GetDashBytes turns the stored pattern number
 * into one of the byte arrays that the static constructor builds once, when the type is first
 * used.
 */
using IronPdf.Extensions;
using System;
using System.Linq;
namespace IronPdf.Extensions
{
	internal sealed class BorderAppearance : jbyzfu
	{
		protected internal const int Option8 = 8;
		protected internal const int Option15 = 15;
		protected internal const int Option2 = 2;
		protected internal const int Option32 = 32;
		protected internal const int Option1 = 1;
		protected internal const int Option0 = 0;
		protected internal const int Option4 = 4;
		protected internal const int AltOption1 = 1;
		protected internal const int AltOption2 = 2;
		protected internal const int Option16 = 16;
		/// <summary>
		/// The DashPattern constants carry the same numbers, 0 to 24, that GetDashBytes switches
		/// on.
		/// </summary>
		public const int DashPattern5 = 5;
		public const int DashPattern8 = 8;
		public const int DashPattern9 = 9;
		public const int DashPattern4 = 4;
		public const int DashPattern7 = 7;
		public const int DashPattern2 = 2;
		public const int DashPattern21 = 21;
		public const int DashPattern23 = 23;
		public const int DashPattern24 = 24;
		public const int DashPattern6 = 6;
		public const int DashPattern0 = 0;
		public const int DashPattern3 = 3;
		public const int DashPattern1 = 1;
		public const int DashPattern22 = 22;
		public const int DashPattern11 = 11;
		public const int DashPattern17 = 17;
		public const int DashPattern14 = 14;
		public const int DashPattern12 = 12;
		public const int DashPattern18 = 18;
		public const int DashPattern15 = 15;
		public const int DashPattern13 = 13;
		public const int DashPattern19 = 19;
		public const int DashPattern16 = 16;
		public const int DashPattern10 = 10;
		public const int DashPattern20 = 20;
		/// <summary>
		/// These arrays are shared by every instance and returned as they are, so writing into one
		/// changes it for all instances.
		/// </summary>
		protected internal static readonly byte[] OperatorBytes;
		protected internal static readonly byte[] Pattern5Bytes;
		protected internal static readonly byte[] Pattern8Bytes;
		protected internal static readonly byte[] Pattern9Bytes;
		protected internal static readonly byte[] Pattern4Bytes;
		protected internal static readonly byte[] Pattern7Bytes;
		protected internal static readonly byte[] Pattern2Bytes;
		protected internal static readonly byte[] Pattern21Bytes;
		protected internal static readonly byte[] Pattern23Bytes;
		protected internal static readonly byte[] Pattern24Bytes;
		protected internal static readonly byte[] Pattern6Bytes;
		protected internal static readonly byte[] Pattern3Bytes;
		protected internal static readonly byte[] Pattern1Bytes;
		protected internal static readonly byte[] Pattern22Bytes;
		protected internal static readonly byte[] Pattern11Bytes;
		protected internal static readonly byte[] Pattern17Bytes;
		protected internal static readonly byte[] Pattern14Bytes;
		protected internal static readonly byte[] Pattern12Bytes;
		protected internal static readonly byte[] Pattern18Bytes;
		protected internal static readonly byte[] Pattern15Bytes;
		protected internal static readonly byte[] Pattern13Bytes;
		protected internal static readonly byte[] Pattern19Bytes;
		protected internal static readonly byte[] Pattern16Bytes;
		protected internal static readonly byte[] Pattern10Bytes;
		protected internal static readonly byte[] Pattern20Bytes;
		protected internal static readonly byte[] SeparatorBytes;
		protected internal static readonly byte[] SecondaryStyle7Bytes;
		protected internal static readonly byte[] SecondaryStyle1Bytes;
		protected internal static readonly byte[] SecondaryStyle4Bytes;
		protected internal static readonly byte[] SecondaryStyle2Bytes;
		protected internal static readonly byte[] PrimaryStyle7Bytes;
		protected internal static readonly byte[] PrimaryStyle38Bytes;
		protected internal static readonly byte[] PrimaryStyle1Bytes;
		protected internal static readonly byte[] PrimaryStyle4Bytes;
		protected internal static readonly byte[] PrimaryStyle2Bytes;
		protected internal static readonly byte[] PrimaryStyle37Bytes;
		/// <summary>
		/// Wrapped in a new jbyzgl in both constructors, built from emvoaj and the chosen or copied
		/// color.
		/// </summary>
		private readonly jbyzgl color;
		/// <summary>
		/// The initializers on width and kind run before either constructor body, and both
		/// constructors then overwrite the two fields.
		/// </summary>
		private readonly int width = jbzaiw.upnwfu(41);
		private readonly int style;
		private readonly int pattern;
		private readonly int kind = jbzaiw.upnwfu(1);
		/// <summary>
		/// Copies width, color, dash pattern and style from source but takes kind from the
		/// argument. A null source throws at the first getter call. The width is copied as already
		/// stored and is not scaled again.
		/// </summary>
		protected internal BorderAppearance(jbyzim owner, int kind, BorderAppearance source) : base(owner)
		{
			this.kind = kind;
			width = source.GetWidth();
			// The copy gets its own jbyzgl wrapper around the source's color rather than sharing
			// the source's wrapper object.
			color = new jbyzgl(emvoaj, source.GetColor());
			pattern = source.GetDashPattern();
			style = source.GetStyle();
		}
		protected internal BorderAppearance(jbyzim owner, int kind, int style, int pattern, float width, jbyzcu color) : base(owner)
		{
			this.kind = kind;
			this.pattern = pattern;
			this.style = style;
			// The width is scaled, capped by Math.Min, then truncated toward zero by the cast. For
			// example, a scaled value of 0.9 becomes 0, which triggers the pattern reset below. A
			// value over the cap becomes the cap.
			this.width = (int) System.Math.Min(width * jbzaiw.yyt(92), jbzaiw.yyt(93));
			// A zero width replaces whatever dash pattern was passed in.
			if (this.width == 0)
			{
				this.pattern = jbzaiw.upnwfu(0);
			}
			// A null color is replaced by a new jbyzcu built from three jbzaiw.upnwfu(0) values,
			// and the early return skips the wrapping of the missing argument.
			if (color == null)
			{
				this.color = new jbyzgl(emvoaj, new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0)));
				return;
			}
			this.color = new jbyzgl(emvoaj, color);
		}
		/// <summary>
		/// Maps the stored pattern to its byte array. For example, a pattern of 7 returns
		/// Pattern7Bytes. Case 0 allocates a fresh array on each call, while cases 1 to 24 return
		/// the shared static arrays.
		/// </summary>
		private byte[] GetDashBytes()
		{
			switch (pattern)
			{
				case 0:
					return new byte[jbzaiw.upnwfu(0)];
				case 1:
					return Pattern1Bytes;
				case 2:
					return Pattern2Bytes;
				case 3:
					return Pattern3Bytes;
				case 4:
					return Pattern4Bytes;
				case 5:
					return Pattern5Bytes;
				case 6:
					return Pattern6Bytes;
				case 7:
					return Pattern7Bytes;
				case 8:
					return Pattern8Bytes;
				case 9:
					return Pattern9Bytes;
				case 10:
					return Pattern10Bytes;
				case 11:
					return Pattern11Bytes;
				case 12:
					return Pattern12Bytes;
				case 13:
					return Pattern13Bytes;
				case 14:
					return Pattern14Bytes;
				case 15:
					return Pattern15Bytes;
				case 16:
					return Pattern16Bytes;
				case 17:
					return Pattern17Bytes;
				case 18:
					return Pattern18Bytes;
				case 19:
					return Pattern19Bytes;
				case 20:
					return Pattern20Bytes;
				case 21:
					return Pattern21Bytes;
				case 22:
					return Pattern22Bytes;
				case 23:
					return Pattern23Bytes;
				case 24:
					return Pattern24Bytes;
				// A pattern outside 0 to 24, such as 30 or -1, falls back to the same bytes as
				// pattern 1.
				default:
					return Pattern1Bytes;
			}
		}
		/// <summary>
		/// This and the getters below are protected, yet the copy constructor can still call them
		/// on another BorderAppearance because access is checked per class.
		/// </summary>
		protected jbyzgl GetColor()
		{
			return color;
		}
		protected int GetStyle()
		{
			return style;
		}
		protected int GetDashPattern()
		{
			return pattern;
		}
		protected int GetKind()
		{
			return kind;
		}
		protected int GetWidth()
		{
			return width;
		}
		/// <summary>
		/// Runs once, before the first use of the type. Each field is filled by passing a string
		/// and a number to jbzaiz.upnwfu and handing the result to jbyzdb.ybs.
		/// </summary>
		static BorderAppearance()
		{
			OperatorBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63220));
			Pattern5Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60901));
			Pattern8Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62168));
			Pattern9Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57344));
			Pattern4Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62553));
			Pattern7Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58227));
			Pattern2Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59214));
			Pattern21Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58430));
			Pattern23Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57462));
			Pattern24Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63163));
			Pattern6Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58538));
			Pattern3Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58901));
			Pattern1Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60407));
			Pattern22Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63636));
			Pattern11Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59909));
			Pattern17Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59648));
			Pattern14Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62340));
			Pattern12Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58356));
			Pattern18Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57379));
			Pattern15Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60757));
			Pattern13Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61496));
			Pattern19Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60080));
			Pattern16Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60291));
			Pattern10Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60534));
			Pattern20Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58250));
			SeparatorBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60741));
			SecondaryStyle7Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61725));
			SecondaryStyle1Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61733));
			SecondaryStyle4Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63410));
			SecondaryStyle2Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60429));
			PrimaryStyle7Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62231));
			PrimaryStyle38Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59004));
			PrimaryStyle1Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62897));
			PrimaryStyle4Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61820));
			PrimaryStyle2Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62189));
			PrimaryStyle37Bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58478));
		}
	}
}
