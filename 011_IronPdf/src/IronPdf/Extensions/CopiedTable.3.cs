namespace IronPdf.Extensions
{
	/// <summary>
	/// This class models a table whose contents are copied unchanged from a table of
	/// another font.
	/// </summary>
	internal sealed class CopiedTable : FontTable
	{
		private readonly TableEntry sourceEntry;

		public CopiedTable(FontReader reader, FontTable source) : base(null, source.Entry.Tag)
		{
			Reader = reader;
			sourceEntry = source.Entry;
		}

		/// <summary>
		/// Takes the table length and checksum from the source table.
		/// </summary>
		public override void UpdateEntry()
		{
			base.UpdateEntry();

			Entry.Length = sourceEntry.Length;
			Entry.Checksum = sourceEntry.Checksum;
		}

		public override void Write(FontWriter writer)
		{
			writer.Write(sourceEntry.Table.Reader.Input.Buffer, sourceEntry.Offset, sourceEntry.Size);      
		}
	}
}
