/*
 * Reads a decoder entry field by field, with two early exits, and reads the second and third byte
 * blocks only when bit 1 of the flags is set.
 */
namespace IronPdf.Extensions
{
	internal class PdfFileDecoder : DictionaryBase
	{
		private bool _hasExtraBlocks;
		private uint _revision;
		private byte[] _firstBlock;
		private byte[] _secondBlock;
		private byte[] _thirdBlock;

		public PdfFileDecoder(DictionaryBase parent, PdfEntryHeader header) : base(parent, header, PdfEntryKind.Decoder)
		{
		}

		protected override void Initialize(PdfBinaryReader reader)
		{
			// A nonzero leading value ends parsing here and leaves every field at its default.
			if (reader.ReadUInt(IntConstants.Get(26)) > 0u)
				return;
			var flags = reader.ReadUInt(IntConstants.Get(26));
			this._hasExtraBlocks = BitHelper.HasFlag<uint>(flags, 1u);
			this._revision = reader.ReadUIntVar(1);
			// A revision above the IntConstants.Get(85) limit leaves all three blocks null.
			if (this._revision > (uint)IntConstants.Get(85))
				return;
			this._firstBlock = reader.ReadBytes(IntConstants.Get(35));
			if (!this._hasExtraBlocks)
				return;
			this._secondBlock = reader.ReadBytes(IntConstants.Get(4));
			this._thirdBlock = reader.ReadBytes(IntConstants.Get(13));
		}
	}
}
