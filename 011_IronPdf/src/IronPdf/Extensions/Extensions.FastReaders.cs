/*
 * Defines four record types derived from vswqot, and each one fills its fields from a vswqed
 * reader in an overridden xwhjow method. FlaggedRecord and OptionalValueRecord branch on the
 * inherited stvaoy value. When it is set, they read a flag word through nidhuf. Otherwise they
 * take flags from stvapb and read fixed-width integers whose presence depends on those flags.
 * HeaderRecord and RangeRecord read a fixed layout and throw from their constructors when stvaoy
 * is set.
 */
using System;


namespace IronPdf.Extensions
{
	internal sealed class FlaggedRecord : vswqot
	{
		private ushort flags;

		private int? firstValue;

		private short? shortValue;

		private int? intValue;

		private byte? byteValue;

		public FlaggedRecord(vswqot parent, vswqno context)
			: base(parent, context, (vswqoc)vswqqf.ymnhmm(6))
		{
		}

		/// <summary>
		/// With stvaoy set, only Flags and possibly FirstValue are filled, so ShortValue, IntValue
		/// and ByteValue stay null. Otherwise the read order is fixed as short, int, then an
		/// optional byte, and reordering it would shift every field read after it.
		/// </summary>
		protected override void xwhjow(vswqed reader)
		{
			if (stvaoy)
			{
				Flags = reader.nidhuf(vswqqf.ymnhmm(7));
				if (HasFlag((ushort)vswqqf.ymnhmm(6)))
				{
					FirstValue = (int)reader.nidhue(vswqqf.ymnhmm(29));
				}
				return;
			}
			Flags = stvapb;
			ShortValue = reader.ReadInt16();
			IntValue = reader.ReadInt32();
			if (HasFlag((ushort)vswqqf.ymnhmm(311)))
			{
				ByteValue = reader.ReadByte();
			}
		}

		/// <summary>
		/// Consumes a header without keeping it. The first value is discarded, the second must
		/// equal ymnhmm(1) or a vswqlm is thrown, and each of two bits in the third value triggers
		/// one more nidhuc call.
		/// </summary>
		private void SkipExtension(vswqed reader)
		{
			reader.nidhuf(vswqqf.ymnhmm(7));
			if (reader.nidhuf(vswqqf.ymnhmm(7)) != vswqqf.ymnhmm(1))
			{
				throw new vswqlm(vswqqi.ymnhmw("", 59857));
			}
			ushort extensionFlags = reader.nidhuf(vswqqf.ymnhmm(7));
			if ((extensionFlags & vswqqf.ymnhmm(1)) == vswqqf.ymnhmm(1))
			{
				reader.nidhuc(vswqqf.ymnhmm(17));
			}
			if ((extensionFlags & vswqqf.ymnhmm(6)) == vswqqf.ymnhmm(6))
			{
				reader.nidhuc(vswqqf.ymnhmm(17));
			}
		}

		private ushort Flags
		{
			get
			{
				return flags;
			}
			set
			{
				flags = value;
			}
		}

		/// <summary>
		/// Requires every bit of the mask to be set, so a multi-bit mask fails if any one bit is
		/// clear, and a zero mask is always true.
		/// </summary>
		private bool HasFlag(ushort mask)
		{
			return (Flags & mask) == mask;
		}

		internal int? FirstValue
		{
			get
			{
				return firstValue;
			}
			private set
			{
				firstValue = value;
			}
		}

		internal short? ShortValue
		{
			get
			{
				return shortValue;
			}
			private set
			{
				shortValue = value;
			}
		}

		internal int? IntValue
		{
			get
			{
				return intValue;
			}
			private set
			{
				intValue = value;
			}
		}

		private byte? ByteValue
		{
			get
			{
				return byteValue;
			}
			set
			{
				byteValue = value;
			}
		}

		/// <summary>
		/// Yields null whenever stvaoy is set, because that branch never reads the flag this
		/// property tests.
		/// </summary>
		public bool? OptionalFlag
		{
			get
			{
				if (!stvaoy)
				{
					return HasFlag((ushort)vswqqf.ymnhmm(41));
				}
				return default(bool?);
			}
		}

		/// <summary>
		/// When stvaoy is clear, the result is true only if the masked bits are not all set. When
		/// stvaoy is set, it depends only on whether ymnhmm(0) is nonzero.
		/// </summary>
		public bool IsFlagClear
		{
			get
			{
				if (!stvaoy)
				{
					return (HasFlag((ushort)vswqqf.ymnhmm(37)) ? 1 : 0) == vswqqf.ymnhmm(0);
				}
				return vswqqf.ymnhmm(0) != 0;
			}
		}

		public bool HasFirstFlag
		{
			get
			{
				return HasFlag((ushort)vswqqf.ymnhmm(1));
			}
		}

		/// <summary>
		/// With stvaoy set, no flag is tested. The result instead compares whether FirstValue was
		/// read against ymnhmm(0).
		/// </summary>
		public bool HasExtendedValue
		{
			get
			{
				if (!stvaoy)
				{
					return HasFlag((ushort)vswqqf.ymnhmm(19));
				}
				return (FirstValue.HasValue ? 1 : 0) == vswqqf.ymnhmm(0);
			}
		}

		public bool HasSecondFlag
		{
			get
			{
				// The tested mask differs by branch, so the same property checks a different bit
				// depending on stvaoy.
				return HasFlag((ushort)(stvaoy ? vswqqf.ymnhmm(2) : vswqqf.ymnhmm(8)));
			}
		}
	}
	internal sealed class HeaderRecord : vswqot
	{
		private int value;

		private byte kind;

		private byte firstByte;

		private byte secondByte;

		public HeaderRecord(vswqot parent, vswqno context)
			: base(parent, context, (vswqoc)vswqqf.ymnhmm(5))
		{
			// The check runs after the base constructor, so stvaoy is already available here.
			if (stvaoy)
			{
				throw new vswqlm(vswqqi.ymnhmw("", 60872));
			}
		}

		/// <summary>
		/// Reads three single bytes and then a 32-bit integer, seven bytes in all, in this exact
		/// order.
		/// </summary>
		protected override void xwhjow(vswqed reader)
		{
			Kind = reader.ReadByte();
			FirstByte = reader.ReadByte();
			SecondByte = reader.ReadByte();
			Value = reader.ReadInt32();
		}

		internal int Value
		{
			get
			{
				return value;
			}
			private set
			{
				this.value = value;
			}
		}

		internal byte Kind
		{
			get
			{
				return kind;
			}
			private set
			{
				kind = value;
			}
		}

		internal byte FirstByte
		{
			get
			{
				return firstByte;
			}
			private set
			{
				firstByte = value;
			}
		}

		internal byte SecondByte
		{
			get
			{
				return secondByte;
			}
			private set
			{
				secondByte = value;
			}
		}
	}
	internal sealed class RangeRecord : vswqot
	{
		private short start;

		private byte firstByte;

		private byte secondByte;

		private short end;

		protected RangeRecord(vswqot parent, vswqno context)
			: base(parent, context, (vswqoc)vswqqf.ymnhmm(29))
		{
			if (stvaoy)
			{
				throw new vswqlm(vswqqi.ymnhmw("", 61145));
			}
		}

		/// <summary>
		/// Reads two 16-bit values around two single bytes, six bytes in all.
		/// </summary>
		protected override void xwhjow(vswqed reader)
		{
			Start = reader.ReadInt16();
			FirstByte = reader.ReadByte();
			SecondByte = reader.ReadByte();
			End = reader.ReadInt16();
		}

		internal short Start
		{
			get
			{
				return start;
			}
			private set
			{
				start = value;
			}
		}

		internal byte FirstByte
		{
			get
			{
				return firstByte;
			}
			private set
			{
				firstByte = value;
			}
		}

		internal byte SecondByte
		{
			get
			{
				return secondByte;
			}
			private set
			{
				secondByte = value;
			}
		}

		internal short End
		{
			get
			{
				return end;
			}
			private set
			{
				end = value;
			}
		}
	}
	internal sealed class OptionalValueRecord : vswqot
	{
		private ushort flags;

		private int? intValue;

		private short? shortValue;

		public OptionalValueRecord(vswqot parent, vswqno context)
			: base(parent, context, (vswqoc)vswqqf.ymnhmm(17))
		{
		}

		/// <summary>
		/// With stvaoy set, only the flag word is read and both values stay null. Otherwise the int
		/// is read before the short, each only if its flag matches.
		/// </summary>
		protected override void xwhjow(vswqed reader)
		{
			if (stvaoy)
			{
				Flags = reader.nidhuf(vswqqf.ymnhmm(7));
				return;
			}
			Flags = stvapb;
			if (HasFlag((ushort)vswqqf.ymnhmm(6)))
			{
				IntValue = reader.ReadInt32();
			}
			if (HasFlag((ushort)vswqqf.ymnhmm(8)))
			{
				ShortValue = reader.ReadInt16();
			}
		}

		private ushort Flags
		{
			get
			{
				return flags;
			}
			set
			{
				flags = value;
			}
		}

		private bool HasFlag(ushort mask)
		{
			return (Flags & mask) == mask;
		}

		internal int? IntValue
		{
			get
			{
				return intValue;
			}
			private set
			{
				intValue = value;
			}
		}

		internal short? ShortValue
		{
			get
			{
				return shortValue;
			}
			private set
			{
				shortValue = value;
			}
		}

		/// <summary>
		/// Tests two exact matches first, then switches on the code minus a fixed offset. Any
		/// unmatched code falls to the default result, so every input returns a value and none
		/// throws.
		/// </summary>
		internal static int MapCode(int code)
		{
			if (code == (~(-1329656480 >> 4) ^ 83103612))
			{
				return unchecked((-666167986 ^ -591322813) - 76166183);
			}
			if (code == unchecked(-(-184)) >> 1)
			{
				return ~(unchecked(-655099922 - -265086039) ^ -390013881);
			}
			switch (code - (unchecked(220058730 - 220057930) >> 3))
			{
			case 0:
				return unchecked(-~-(334320201)) ^ 334320223;
			case 1:
				return unchecked(-(-1710249275 + 666504327 ^ -711365153 ^ 340843138));
			case 8:
				return -1866441608 >> 2 ^ 466610404;
			case 10:
				return unchecked(-(30208 >> 7)) >> 2;
			case 11:
				return unchecked(-(-283847812 + 424728069)) ^ 140880302;
			case 12:
				return unchecked(~(-1681665402 + 712881506 ^ -637643354) - -532664859);
			case 13:
				return ~(92840212 ^ 92840230);
			case 14:
				return (unchecked(-984095566 - -326673381) ^ 657420407) >> 5;
			default:
				return unchecked(-(-1230751099 + 666150108)) ^ -564600992;
			}
		}
	}
}
