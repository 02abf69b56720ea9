/*
 * Entry type that only subclasses can construct; it throws ofougv in udlyss mode and otherwise
 * reads a 16-bit value, two bytes and another 16-bit value, six bytes in order.
 */
namespace IronPdf.Extensions
{
	internal class ofouje : ofoujy
	{
		protected ofouje(ofoujy parent, ofouiu reader)
			: base(parent, reader, (byte)ofoxdg.ryfcoj(32))
		{
			if (base.udlyss)
			{
				throw new ofougv(ofoxdf.ryfcoj(422019));
			}
		}

		protected override void uswwtr(ofouaf reader)
		{
			Value16 = reader.ReadInt16();
			Byte1 = reader.ReadByte();
			Byte2 = reader.ReadByte();
			SecondValue16 = reader.ReadInt16();
		}

		internal short Value16 { get; private set; }

		internal byte Byte1 { get; private set; }

		internal byte Byte2 { get; private set; }

		internal short SecondValue16 { get; private set; }
	}
}
