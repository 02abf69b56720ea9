/*
 * Holds the 'name' table's header values and its font, family and style names. The constructor
 * runs whakpm, and ReadNameRecord builds one private NameRecord from the next six values read from
 * emtoyi.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// 'name' (Naming Table)
    /// </summary>
    internal partial class NamingTable : ubeoxf
    {
        public const string TableTag = "name";
		private class NameRecord
		{
            public ushort PlatformId;
            public ushort EncodingId;
            public ushort LanguageId;
            public ushort NameId;
            public ushort Length;
            public ushort Offset;


		}
		/// <summary>
		/// These start as empty strings rather than null.
		/// </summary>
		public string FontName = string.Empty,
						FamilyName = string.Empty,
						StyleName = string.Empty;
		public ushort Format;  
		public ushort Count,StringOffset;
		private byte[] Data;
		

        public NamingTable(ubeoxd dictionary) : base(dictionary, TableTag)
		{
			whakpm();
		}

        private NameRecord ReadNameRecord()
		{
			// Object initializers assign in written order, so these six reads follow the record
			// layout.
			var rec = new NameRecord()
					  {
						  PlatformId = emtoyi.zjg(),
						  EncodingId = emtoyi.zjg(),
						  LanguageId = emtoyi.zjg(),
						  NameId = emtoyi.zjg(),
						  Length = emtoyi.zjg(),
						  Offset = emtoyi.zjg(),
					  };

			return rec;
		}

	}
}
