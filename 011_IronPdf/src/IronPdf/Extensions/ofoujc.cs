/*
 * Header entry whose layout depends on base.udlyss: in that mode the flags and an optional 32-bit
 * value come from the reader's awnz and awny calls, otherwise the flags come from the base
 * HeaderFlags and fixed-width fields follow. The boolean properties test flag masks, and several
 * give different answers in each mode.
 */
namespace IronPdf.Extensions
{
	internal class ofoujc : ofoujy
	{
		private ushort flags;

		public ofoujc(ofoujy parent, ofouiu reader)
			: base(parent, reader, (byte)ofoxdg.ryfcoj(7))
		{
		}

		protected override void uswwtr(ofouaf reader)
		{
			if (base.udlyss)
			{
				Flags = reader.awnz(ofoxdg.ryfcoj(18));
				if (HasFlag((ushort)ofoxdg.ryfcoj(7)))
				{
					Value32 = (int)reader.awny(ofoxdg.ryfcoj(32));
				}
			}
			else
			{
				Flags = base.HeaderFlags;
				Value16 = reader.ReadInt16();
				SecondValue32 = reader.ReadInt32();
				if (HasFlag((ushort)ofoxdg.ryfcoj(171)))
				{
					Value8 = reader.ReadByte();
				}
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

		private bool HasFlag(ushort flag)
		{
			// True only when every bit of the mask is set, so a multi-bit mask fails if any one of
			// its bits is clear.
			return (Flags & flag) == flag;
		}

		internal int? Value32 { get; private set; }

		internal short? Value16 { get; private set; }

		internal int? SecondValue32 { get; private set; }

		private byte? Value8 { get; set; }

		public bool? HasExtendedFlag
		{
			get
			{
				if (base.udlyss)
				{
					return null;
				}
				return HasFlag((ushort)ofoxdg.ryfcoj(64));
			}
		}

		public bool IsUnflagged
		{
			get
			{
				if (!base.udlyss)
				{
					return !HasFlag((ushort)ofoxdg.ryfcoj(35));
				}
				return false;
			}
		}

		public bool HasPrimaryFlag => HasFlag((ushort)ofoxdg.ryfcoj(1));

		public bool IsEmpty
		{
			get
			{
				if (!base.udlyss)
				{
					return HasFlag((ushort)ofoxdg.ryfcoj(15));
				}
				// In udlyss mode Value32 is filled only when its flag matched during parsing, so
				// empty here means that flag was clear.
				return !Value32.HasValue;
			}
		}

		public bool HasSecondaryFlag => HasFlag((ushort)(base.udlyss ? ofoxdg.ryfcoj(8) : ofoxdg.ryfcoj(2)));
	}
}
