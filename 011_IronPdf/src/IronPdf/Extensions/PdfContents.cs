using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
	internal abstract class PdfContents : PdfStreamObject
	{
		readonly private PdfEntryReader _pdfFile;

		private PdfXref _pdfXref;
		internal PdfContents(PdfFile pdfFile, Stream stream, DictionaryLookupProvider lookupProvider) : base(stream, lookupProvider)
		{
			_pdfFile = new PdfEntryReader(pdfFile, lookupProvider);
		}

		internal PdfXref Xref
		{
			get => this._pdfXref;
			private set => this._pdfXref = value;
		}

		internal PdfFile File => _pdfFile.File;

		/// <summary>
		/// Yields one object per FilePosition entry, paired with the most recent ObjectRef seen
		/// before it, or null when none came first. The xref is kept as a side effect of
		/// enumeration.
		/// </summary>
		internal IEnumerable<PdfObject> parse()
		{
			ObjectRef objectRef = null;
			foreach (var entry in _pdfFile.ReadEntries(this.Stream))
			{
				switch (entry.Kind)
				{
					case PdfEntryKind.ObjectRef:
						objectRef = entry as ObjectRef;
						break;
					case PdfEntryKind.Xref:
						this.Xref = entry as PdfXref;
						break;
					case PdfEntryKind.FilePosition:
						yield return this.getPdfObject(objectRef, entry as FilePosition);
						break;
				}
			}
		}

		internal abstract IEnumerable<PdfObject> getEnumerator();

		internal abstract PdfObject getPdfObject(ObjectRef id, FilePosition p0);

		private void GetProperties()
		{
			var xref = this._pdfXref;
			// Once an xref has been read, the stream is not touched again.
			if (xref != null)
				return;
			if (this.File == null) throw new InvalidOperationException("_pdfFile cannot be null");
			// Pulling objects runs the parser past any entries ahead of them, until the xref
			// has been read or the entries run out; the stream is then rewound
			// so later reads start at the beginning.
			_ = this.parse().FirstOrDefault(o => this._pdfXref != null);
			this.Stream.Position = 0;
		}

		/// <summary>
		/// Gets a value indicating whether there is any error in the xref table/stream.
		/// </summary>
		public override bool HasErrors
		{
			get
			{
				// May read from and rewind the stream the first time it is called.
				this.GetProperties();
				return _pdfXref.HasErrors;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the xref table/stream has been repaired.
		/// </summary>
		public override bool IsRepaired
		{
			get
			{
				this.GetProperties();
				return _pdfXref.IsRepaired;
			}
		}

		public bool HasOldStyleXrefTable
		{
			get
			{
				this.GetProperties();
				return _pdfXref.HasOldStyleXrefTable;
			}
		}
	}
}
