/*
 * Entry whose parsing depends on base.udlyss: in that mode only the flags are read, otherwise the
 * flags come from the base HeaderFlags.
 */
namespace IronPdf.Extensions
{
	internal class ofoujf : ofoujy
	{
		private ushort flags;

		public ofoujf(ofoujy parent, ofouiu reader)
			: base(parent, reader, (byte)ofoxdg.ryfcoj(13))
		{
		}

		protected override void uswwtr(ofouaf reader)
		{
			if (base.udlyss)
			{
				Flags = reader.awnz(ofoxdg.ryfcoj(18));
				return;
			}
			Flags = base.HeaderFlags;
			// Optional fields are read in a fixed order, the 32-bit value before the 16-bit one,
			// each only when its flag is set, so a value left null means its flag was clear.
			if (HasFlag((ushort)ofoxdg.ryfcoj(7)))
			{
				Value32 = reader.ReadInt32();
			}
			if (HasFlag((ushort)ofoxdg.ryfcoj(2)))
			{
				Value16 = reader.ReadInt16();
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
			return (Flags & flag) == flag;
		}

		internal int? Value32 { get; private set; }

		internal short? Value16 { get; private set; }
	}
}
