/*
 * Supplies a table of ready-made oqlhje values and two font types. Presets has 141 read-only
 * properties, each building a new oqlhje from an oqlhic taken from the oqlkwl table at a fixed
 * index. FontDefinition takes a family name, an em size, a style and options, and resolves a
 * typeface through oqlhjo.avze while it is being constructed. It then derives style flags from a
 * bit mask and a height from cell metrics that are set through internal setters. FontFamilyInfo
 * wraps an oqlhin handle. FontDefinition.Family and Name reach it through the resolved typeface,
 * while its own metric methods look the family up again by name on every call.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Every getter builds a fresh object on each read, so nothing is cached and no two reads share
	/// a reference. The index passed to oqlkwl.mkhgyn is the only thing that differs between
	/// properties. The indices do not follow the property numbers (Preset5 uses 13, Preset9 uses
	/// 4), so a preset's number cannot be used to work out its index.
	/// </summary>
	internal static class Presets
	{
		public static oqlhje Preset1
		{
			get
			{
				// The table value is cast straight to oqlhic and handed to the oqlhje constructor,
				// and this getter does no range check of its own.
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(0));
			}
		}

		public static oqlhje Preset2
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(1));
			}
		}

		public static oqlhje Preset3
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(2));
			}
		}

		public static oqlhje Preset4
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(3));
			}
		}

		public static oqlhje Preset5
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(13));
			}
		}

		public static oqlhje Preset6
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(26));
			}
		}

		public static oqlhje Preset7
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(32));
			}
		}

		public static oqlhje Preset8
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(33));
			}
		}

		public static oqlhje Preset9
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(4));
			}
		}

		public static oqlhje Preset10
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(31));
			}
		}

		public static oqlhje Preset11
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(14));
			}
		}

		public static oqlhje Preset12
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(74));
			}
		}

		public static oqlhje Preset13
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(75));
			}
		}

		public static oqlhje Preset14
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(76));
			}
		}

		public static oqlhje Preset15
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(77));
			}
		}

		public static oqlhje Preset16
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(44));
			}
		}

		public static oqlhje Preset17
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(35));
			}
		}

		public static oqlhje Preset18
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(78));
			}
		}

		public static oqlhje Preset19
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(79));
			}
		}

		public static oqlhje Preset20
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(80));
			}
		}

		public static oqlhje Preset21
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(39));
			}
		}

		public static oqlhje Preset22
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(81));
			}
		}

		public static oqlhje Preset23
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(82));
			}
		}

		public static oqlhje Preset24
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(83));
			}
		}

		public static oqlhje Preset25
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(84));
			}
		}

		public static oqlhje Preset26
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(85));
			}
		}

		public static oqlhje Preset27
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(86));
			}
		}

		public static oqlhje Preset28
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(87));
			}
		}

		public static oqlhje Preset29
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(88));
			}
		}

		public static oqlhje Preset30
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(89));
			}
		}

		public static oqlhje Preset31
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(90));
			}
		}

		public static oqlhje Preset32
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(91));
			}
		}

		public static oqlhje Preset33
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(36));
			}
		}

		public static oqlhje Preset34
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(73));
			}
		}

		public static oqlhje Preset35
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(42));
			}
		}

		public static oqlhje Preset36
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(92));
			}
		}

		public static oqlhje Preset37
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(93));
			}
		}

		public static oqlhje Preset38
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(94));
			}
		}

		public static oqlhje Preset39
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(95));
			}
		}

		public static oqlhje Preset40
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(41));
			}
		}

		public static oqlhje Preset41
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(96));
			}
		}

		public static oqlhje Preset42
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(97));
			}
		}

		public static oqlhje Preset43
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(12));
			}
		}

		public static oqlhje Preset44
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(98));
			}
		}

		public static oqlhje Preset45
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(43));
			}
		}

		public static oqlhje Preset46
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(49));
			}
		}

		public static oqlhje Preset47
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(99));
			}
		}

		public static oqlhje Preset48
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(100));
			}
		}

		public static oqlhje Preset49
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(101));
			}
		}

		public static oqlhje Preset50
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(102));
			}
		}

		public static oqlhje Preset51
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(103));
			}
		}

		public static oqlhje Preset52
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(104));
			}
		}

		public static oqlhje Preset53
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(105));
			}
		}

		public static oqlhje Preset54
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(106));
			}
		}

		public static oqlhje Preset55
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(107));
			}
		}

		public static oqlhje Preset56
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(108));
			}
		}

		public static oqlhje Preset57
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(109));
			}
		}

		public static oqlhje Preset58
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(110));
			}
		}

		public static oqlhje Preset59
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(65));
			}
		}

		public static oqlhje Preset60
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(66));
			}
		}

		public static oqlhje Preset61
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(47));
			}
		}

		public static oqlhje Preset62
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(111));
			}
		}

		public static oqlhje Preset63
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(112));
			}
		}

		public static oqlhje Preset64
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(113));
			}
		}

		public static oqlhje Preset65
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(61));
			}
		}

		public static oqlhje Preset66
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(114));
			}
		}

		public static oqlhje Preset67
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(115));
			}
		}

		public static oqlhje Preset68
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(116));
			}
		}

		public static oqlhje Preset69
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(117));
			}
		}

		public static oqlhje Preset70
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(118));
			}
		}

		public static oqlhje Preset71
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(119));
			}
		}

		public static oqlhje Preset72
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(120));
			}
		}

		public static oqlhje Preset73
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(45));
			}
		}

		public static oqlhje Preset74
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(121));
			}
		}

		public static oqlhje Preset75
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(122));
			}
		}

		public static oqlhje Preset76
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(123));
			}
		}

		public static oqlhje Preset77
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(124));
			}
		}

		public static oqlhje Preset78
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(125));
			}
		}

		public static oqlhje Preset79
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(126));
			}
		}

		public static oqlhje Preset80
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(127));
			}
		}

		public static oqlhje Preset81
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(128));
			}
		}

		public static oqlhje Preset82
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(129));
			}
		}

		public static oqlhje Preset83
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(130));
			}
		}

		public static oqlhje Preset84
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(131));
			}
		}

		public static oqlhje Preset85
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(132));
			}
		}

		public static oqlhje Preset86
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(133));
			}
		}

		public static oqlhje Preset87
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(134));
			}
		}

		public static oqlhje Preset88
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(135));
			}
		}

		public static oqlhje Preset89
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(136));
			}
		}

		public static oqlhje Preset90
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(137));
			}
		}

		public static oqlhje Preset91
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(56));
			}
		}

		public static oqlhje Preset92
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(138));
			}
		}

		public static oqlhje Preset93
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(139));
			}
		}

		public static oqlhje Preset94
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(140));
			}
		}

		public static oqlhje Preset95
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(141));
			}
		}

		public static oqlhje Preset96
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(142));
			}
		}

		public static oqlhje Preset97
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(143));
			}
		}

		public static oqlhje Preset98
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(144));
			}
		}

		public static oqlhje Preset99
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(145));
			}
		}

		public static oqlhje Preset100
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(146));
			}
		}

		public static oqlhje Preset101
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(40));
			}
		}

		public static oqlhje Preset102
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(147));
			}
		}

		public static oqlhje Preset103
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(148));
			}
		}

		public static oqlhje Preset104
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(149));
			}
		}

		public static oqlhje Preset105
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(150));
			}
		}

		public static oqlhje Preset106
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(151));
			}
		}

		public static oqlhje Preset107
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(52));
			}
		}

		public static oqlhje Preset108
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(152));
			}
		}

		public static oqlhje Preset109
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(68));
			}
		}

		public static oqlhje Preset110
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(153));
			}
		}

		public static oqlhje Preset111
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(154));
			}
		}

		public static oqlhje Preset112
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(155));
			}
		}

		public static oqlhje Preset113
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(156));
			}
		}

		public static oqlhje Preset114
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(157));
			}
		}

		public static oqlhje Preset115
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(158));
			}
		}

		public static oqlhje Preset116
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(159));
			}
		}

		public static oqlhje Preset117
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(160));
			}
		}

		public static oqlhje Preset118
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(161));
			}
		}

		public static oqlhje Preset119
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(162));
			}
		}

		public static oqlhje Preset120
		{
			get
			{
				// From here on the indices leave the mostly consecutive run of 74 to 162 used
				// above (332, 407, 410 and so on). A new preset therefore needs its index chosen
				// explicitly rather than taken as the next number in a sequence.
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(332));
			}
		}

		public static oqlhje Preset121
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(70));
			}
		}

		public static oqlhje Preset122
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(407));
			}
		}

		public static oqlhje Preset123
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(169));
			}
		}

		public static oqlhje Preset124
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(67));
			}
		}

		public static oqlhje Preset125
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(410));
			}
		}

		public static oqlhje Preset126
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(69));
			}
		}

		public static oqlhje Preset127
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(412));
			}
		}

		public static oqlhje Preset128
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(265));
			}
		}

		public static oqlhje Preset129
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(64));
			}
		}

		public static oqlhje Preset130
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(415));
			}
		}

		public static oqlhje Preset131
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(417));
			}
		}

		public static oqlhje Preset132
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(419));
			}
		}

		public static oqlhje Preset133
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(421));
			}
		}

		public static oqlhje Preset134
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(422));
			}
		}

		public static oqlhje Preset135
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(9));
			}
		}

		public static oqlhje Preset136
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(424));
			}
		}

		public static oqlhje Preset137
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(425));
			}
		}

		public static oqlhje Preset138
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(426));
			}
		}

		public static oqlhje Preset139
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(172));
			}
		}

		public static oqlhje Preset140
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(249));
			}
		}

		public static oqlhje Preset141
		{
			get
			{
				return new oqlhje((oqlhic)oqlkwl.mkhgyn(430));
			}
		}
	}

	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed partial class FontDefinition
	{
		/// <summary>
		/// The three cell metrics are in the same units as UnitsPerEm, because GetHeight divides by
		/// UnitsPerEm to scale CellSpace to the em size.
		/// </summary>
		private int cellAscent;

		private int cellDescent;

		private int cellSpace;

		/// <summary>
		/// Exposed through Descriptor, whose setter is private, so only code inside FontDefinition
		/// can replace it.
		/// </summary>
		private oqlhgm descriptor;

		/// <summary>
		/// Fixed at construction; Size returns it, and GetHeight multiplies by it.
		/// </summary>
		private readonly double emSize;

		private string familyName;

		private oqlhjk typeface;

		/// <summary>
		/// Set by Initialize from familyName and style. Name, Family and TypefaceKey all read
		/// through it, and every constructor runs Initialize before returning.
		/// </summary>
		private oqlhjo resolvedTypeface;

		private bool tagged;

		/// <summary>
		/// Holds null if a caller passes null. The Options property then creates a default lazily,
		/// whereas IsEncodingSet tests for null without creating anything.
		/// </summary>
		private oqlhiv options;

		private string internalName;

		private readonly oqlhhx style;

		/// <summary>
		/// Divisor in GetHeight. While it is zero, the double division gives infinity or NaN
		/// instead of throwing.
		/// </summary>
		internal int unitsPerEm;

		/// <summary>
		/// Only the internal constructor assigns this before Initialize. The public constructors
		/// leave it at the bool default of false, so Initialize builds its request without
		/// resolverContext.
		/// </summary>
		internal bool useResolverContext;

		internal oqlhik resolverContext;

		/// <summary>
		/// Assigns resolverContext and useResolverContext before calling Initialize, because
		/// Initialize reads both to choose which oqlhfz constructor to use.
		/// </summary>
		internal FontDefinition(string familyName, double emSize, oqlhhx style, oqlhiv options, oqlhik context)
		{
			this.familyName = familyName;
			this.emSize = emSize;
			this.style = style;
			this.options = options;
			resolverContext = context;
			useResolverContext = oqlkwl.mkhgyn(1) != 0;
			Initialize();
		}

		/// <summary>
		/// Chains to the four-argument public constructor, not the internal one. It supplies a
		/// style cast from oqlkwl.mkhgyn(0) and a new oqlhiv built from oqlhgb.yeufdf.
		/// </summary>
		public FontDefinition(string familyName, double emSize)
			: this(familyName, emSize, (oqlhhx)oqlkwl.mkhgyn(0), new oqlhiv(oqlhgb.yeufdf))
		{
		}

		/// <summary>
		/// Like the two-argument form, but keeps the caller's style and still supplies the
		/// oqlhgb.yeufdf options.
		/// </summary>
		public FontDefinition(string familyName, double emSize, oqlhhx style)
			: this(familyName, emSize, style, new oqlhiv(oqlhgb.yeufdf))
		{
		}

		/// <summary>
		/// Sets every field that Initialize reads, except useResolverContext, before calling it.
		/// </summary>
		public FontDefinition(string familyName, double emSize, oqlhhx style, oqlhiv options)
		{
			this.familyName = familyName;
			this.emSize = emSize;
			this.style = style;
			this.options = options;
			Initialize();
		}

		/// <summary>
		/// Builds an oqlhfz request from style, adding resolverContext only when useResolverContext
		/// is true, and resolves it together with familyName through oqlhjo.avze. Only then does it
		/// call xaktbv, so resolvedTypeface is already assigned when xaktbv runs.
		/// </summary>
		private void Initialize()
		{
			bool withContext = useResolverContext;
			oqlhfz request = withContext ? new oqlhfz(style, resolverContext) : new oqlhfz(style);
			resolvedTypeface = oqlhjo.avze(familyName, request);
			xaktbv();
		}

		/// <summary>
		/// Formats Name and Size with the invariant culture, so the debugger text does not change
		/// with the thread culture. The format string comes from oqlkwk.mkhgyn, and reading Name
		/// goes through resolvedTypeface.
		/// </summary>
		private string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, oqlkwk.mkhgyn(394320), new object[2] { Name, Size });

		internal oqlhgm Descriptor
		{
			get
			{
				return descriptor;
			}
			private set
			{
				descriptor = value;
			}
		}

		internal string TypefaceKey => resolvedTypeface.pdduga;

		/// <summary>
		/// Returns the name exactly as passed to the constructor. Name, in contrast, reports the
		/// family of the resolved typeface.
		/// </summary>
		internal string FamilyName => familyName;

		internal oqlhjo ResolvedTypeface => resolvedTypeface;

		internal bool Tagged
		{
			get
			{
				return tagged;
			}
			set
			{
				tagged = value;
			}
		}

		internal string InternalName
		{
			get
			{
				return internalName;
			}
			set
			{
				internalName = value;
			}
		}

		/// <summary>
		/// Reads the options field directly instead of the Options property, so checking it never
		/// creates a default oqlhiv. When options is null, the result is oqlkwl.mkhgyn(0) compared
		/// with zero; otherwise options.cyjbwz is compared with oqlkwl.mkhgyn(1).
		/// </summary>
		internal bool IsEncodingSet
		{
			get
			{
				if (options != null)
				{
					return (int)options.cyjbwz == oqlkwl.mkhgyn(1);
				}
				return oqlkwl.mkhgyn(0) != 0;
			}
		}

		internal int UnitsPerEm
		{
			get
			{
				return unitsPerEm;
			}
			private set
			{
				unitsPerEm = value;
			}
		}

		/// <summary>
		/// Scales the cell space by emSize per UnitsPerEm. For example, CellSpace 2355, emSize 12
		/// and UnitsPerEm 2048 give 2355 * 12 / 2048 ≈ 13.80. The product is computed in double
		/// because emSize is a double, so the int CellSpace is widened and does not overflow here.
		/// </summary>
		public double GetHeight()
		{
			return CellSpace * emSize / UnitsPerEm;
		}

		/// <summary>
		/// Tests that every bit of the mask from oqlkwl.mkhgyn(1) is set in style. Italic,
		/// Underline and Strikeout follow the same pattern with their own masks, so a mask with
		/// several bits needs all of them present to return true.
		/// </summary>
		public bool Bold
		{
			get
			{
				return ((int)style & oqlkwl.mkhgyn(1)) == oqlkwl.mkhgyn(1);
			}
		}

		/// <summary>
		/// The setters are internal, so these metrics are filled in from elsewhere in the assembly;
		/// a field that has never been assigned reads as zero.
		/// </summary>
		public int CellAscent
		{
			get
			{
				return cellAscent;
			}
			internal set
			{
				cellAscent = value;
			}
		}

		public int CellDescent
		{
			get
			{
				return cellDescent;
			}
			internal set
			{
				cellDescent = value;
			}
		}

		public int CellSpace
		{
			get
			{
				return cellSpace;
			}
			internal set
			{
				cellSpace = value;
			}
		}

		/// <summary>
		/// Returns the FontFamilyInfo held by the resolved typeface rather than one built from
		/// familyName, so its Name comes from resolution and not from the constructor argument.
		/// </summary>
		[oqlgwm(false)]
		public FontFamilyInfo Family => resolvedTypeface.pddufz;

		/// <summary>
		/// Rounds GetHeight up, so the 13.80 from the example above becomes 14. A result that is
		/// already a whole number is left unchanged.
		/// </summary>
		[oqlgwm(false)]
		public int Height => (int)Math.Ceiling(GetHeight());

		public bool Italic
		{
			get
			{
				return ((int)style & oqlkwl.mkhgyn(2)) == oqlkwl.mkhgyn(2);
			}
		}

		public oqlhjk Typeface => typeface;

		/// <summary>
		/// Equal to Family.Name, since Family returns resolvedTypeface.pddufz and
		/// FontFamilyInfo.Name reads that object's handle.
		/// </summary>
		public string Name => resolvedTypeface.pddufz.Name;

		/// <summary>
		/// Replaces a null options field with a default oqlhiv and stores it, so later reads, and
		/// IsEncodingSet, see that same instance.
		/// </summary>
		public oqlhiv Options
		{
			get
			{
				oqlhiv result = options;
				if (result == null)
				{
					options = result = new oqlhiv();
				}
				return result;
			}
		}

		public double Size => emSize;

		public bool Underline
		{
			get
			{
				return ((int)style & oqlkwl.mkhgyn(4)) == oqlkwl.mkhgyn(4);
			}
		}

		[oqlgwm(false)]
		public oqlhhx Style => style;

		public bool Strikeout
		{
			get
			{
				return ((int)style & oqlkwl.mkhgyn(13)) == oqlkwl.mkhgyn(13);
			}
		}
	}

	/// <summary>
	/// Holds one oqlhin handle and answers Name from it. The metric methods do not use the handle
	/// itself; each one looks the family up again by Name through oqlhfw.gcawkt.
	/// </summary>
	internal sealed class FontFamilyInfo
	{
		/// <summary>
		/// Internal and writable, so code in the assembly can swap the handle, and Name follows
		/// whichever handle is current.
		/// </summary>
		internal oqlhin familyHandle;

		/// <summary>
		/// Used by FromName(string) to wrap a handle that has already been looked up or created.
		/// </summary>
		private FontFamilyInfo(oqlhin handle)
		{
			familyHandle = handle;
		}

		/// <summary>
		/// Creates the handle through oqlhin.myrcoy with the caller's flag.
		/// </summary>
		internal FontFamilyInfo(string name, bool flag)
		{
			familyHandle = oqlhin.myrcoy(name, flag);
		}

		/// <summary>
		/// Same as the internal constructor, with the flag given by oqlkwl.mkhgyn(1) compared with
		/// zero.
		/// </summary>
		public FontFamilyInfo(string name)
		{
			familyHandle = oqlhin.myrcoy(name, oqlkwl.mkhgyn(1) != 0);
		}

		/// <summary>
		/// Always builds a new handle through the constructor; unlike the one-argument overload, it
		/// does not look in oqlhim first.
		/// </summary>
		internal static FontFamilyInfo FromName(string name, bool flag)
		{
			return new FontFamilyInfo(name, flag);
		}

		/// <summary>
		/// Tries oqlhim.bipjcm by name first. Only when that returns null does it create a handle
		/// with oqlhin.myrcoy and pass it to the bipjcm overload that takes a handle, wrapping
		/// whatever that returns.
		/// </summary>
		internal static FontFamilyInfo FromName(string name)
		{
			oqlhin handle = oqlhim.bipjcm(name);
			if (handle == null)
			{
				handle = oqlhin.myrcoy(name, oqlkwl.mkhgyn(0) != 0);
				handle = oqlhim.bipjcm(handle);
			}
			return new FontFamilyInfo(handle);
		}

		/// <summary>
		/// Each metric call runs its own oqlhfw.gcawkt lookup for Name and style, and no result is
		/// kept between calls, so reading several metrics repeats the lookup each time.
		/// </summary>
		public int GetEmHeight(oqlhhx style)
		{
			// The lookup result is cast to oqlhgm and then to oqlhgh before etlrbr is read.
			// GetCellAscent takes the same path, while GetCellDescent and GetLineSpacing stop at
			// oqlhgm.
			return ((oqlhgh)(oqlhgm)oqlhfw.gcawkt(Name, style)).etlrbr;
		}

		public int GetCellAscent(oqlhhx style)
		{
			return ((oqlhgh)(oqlhgm)oqlhfw.gcawkt(Name, style)).etlrbt;
		}

		public int GetCellDescent(oqlhhx style)
		{
			return ((oqlhgm)oqlhfw.gcawkt(Name, style)).etlrcc;
		}

		public int GetLineSpacing(oqlhhx style)
		{
			return ((oqlhgm)oqlhfw.gcawkt(Name, style)).etlrbw;
		}

		/// <summary>
		/// Ignores both style and the handle; the answer depends only on oqlkwl.mkhgyn(0) compared
		/// with zero.
		/// </summary>
		public bool IsStyleAvailable(oqlhhx style)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public string Name => familyHandle.Name;
	}
}
