/*
 * Entry type that rejects udlyss mode by throwing ofougv in its constructor; otherwise parsing
 * reads three bytes and then a 32-bit integer, seven bytes in that order.
 */
namespace IronPdf.Extensions
{
	internal class ofoujd : ofoujy
	{
		public ofoujd(ofoujy parent, ofouiu reader)
			: base(parent, reader, (byte)ofoxdg.ryfcoj(30))
		{
			if (base.udlyss)
			{
				throw new ofougv(ofoxdf.ryfcoj(422074));
			}
		}

		protected override void uswwtr(ofouaf reader)
		{
			Byte1 = reader.ReadByte();
			Byte2 = reader.ReadByte();
			Byte3 = reader.ReadByte();
			Value32 = reader.ReadInt32();
		}

		internal int Value32 { get; private set; }

		internal byte Byte1 { get; private set; }

		internal byte Byte2 { get; private set; }

		internal byte Byte3 { get; private set; }
	}
}
