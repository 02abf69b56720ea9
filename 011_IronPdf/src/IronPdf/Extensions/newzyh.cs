/*
 * Fills the prefix slot with an HTML opening (a head with an empty title, then an opening body
 * tag) and leaves the content slot empty.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyh : newzyg
	{
		private static readonly byte[] documentStart = newztb.yjq("<html><head>\r\n<title></title>\r\n</head>\r\n<body>");

		/// <summary>
		/// Passing a null provider makes the base use a new default newzte as the encoding.
		/// </summary>
		public newzyh()
			: base(null)
		{
		}

		public newzyh(newzte encoding)
			: this(null, encoding)
		{
		}

		public newzyh(newzym iTextSharpProvider)
			: this(iTextSharpProvider, new newzte())
		{
		}

		public newzyh(newzym iTextSharpProvider, newzte encoding)
			: base(iTextSharpProvider, encoding)
		{
		}

		protected override void WritePrefix(Stream stream)
		{
			stream.Write(documentStart, 0, documentStart.Length);
		}

		protected override void WriteContent(Stream stream)
		{
		}
	}
}
