/*
 * One record of a font's table directory. Read and FromReader consume tag, checksum, offset and
 * length in that order, and Write emits them in the same order.
 */
namespace IronPdf.Extensions
{
	internal sealed class TableDirectoryEntry
	{
		public uint Checksum;

		public oqlhgp Table;

		public int Length;

		public int Offset;

		public string Tag;

		public int PaddedLength
		{
			get
			{
				// Addition binds tighter than &, so this evaluates as (Length plus one constant),
				// masked by a second constant.
				return Length + oqlkwl.mkhgyn(3) & oqlkwl.mkhgyn(34);
			}
		}

		public TableDirectoryEntry()
		{
		}

		public TableDirectoryEntry(string tag)
		{
			Tag = tag;
		}

		public void Read(oqlhgn reader)
		{
			Tag = reader.avyq();
			Checksum = reader.avyo();
			Offset = reader.avyn();
			Length = (int)reader.avyo();
		}

		public static TableDirectoryEntry FromReader(oqlhgn reader)
		{
			return new TableDirectoryEntry
			{
				Tag = reader.avyq(),
				Checksum = reader.avyo(),
				Offset = reader.avyn(),
				Length = (int)reader.avyo()
			};
		}

		public void Write(FontWriter writer)
		{
			writer.vifcdk(Tag);
			writer.rjgbdj(Checksum);
			writer.rjgbdk(Offset);
			writer.rjgbdj((uint)Length);
		}
	}
}
