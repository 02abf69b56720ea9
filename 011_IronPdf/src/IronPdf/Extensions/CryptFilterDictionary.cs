/*
 * Parses a crypt filter entry that must not be legacy, reading a 16-bit length, two bytes and
 * another 16-bit value in that order and exposing each one unchanged.
 */
using System;

namespace IronPdf.Extensions
{
	internal class CryptFilterDictionary : DictionaryBase
	{
		private Int16 _length;
		private Byte _cfm;
		private Byte _auth;
		private Int16 _authen;

		protected CryptFilterDictionary(DictionaryBase pdfDictionary, PdfEntryHeader header) : base(pdfDictionary, header, PdfEntryKind.CryptFilter)
		{
			if (IsLegacy)
				throw new PdfFormatException(SR.PdfDictionaryDoesNotInherit);
		}

		/// <summary>
		/// Reads are sequential, so changing their order shifts every later field.
		/// </summary>
		protected override void Initialize(PdfBinaryReader reader)
		{
			this._length = reader.ReadInt16();
			_cfm = reader.ReadByte();
			_auth = reader.ReadByte();
			this._authen = reader.ReadInt16();
			return;
		}

		internal Int16 Length => _length;

		internal Byte CFM => _cfm;

		internal Byte AuthenticationEvent => _auth;

		internal Int16 Authentication => _authen;

	}
}
