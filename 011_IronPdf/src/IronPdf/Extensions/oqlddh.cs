/*
 * Feeds stream bytes to the base class's vtefwr in chunks, reusing one buffer. lprbnv must attach
 * and reposition the stream first, and each wpmlxz call then reads and passes one chunk.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed class oqlddh : oqldcu
{
	private const int BufferSize = 4096; //NOT USED

	private oqldbv         decompressor;
	private byte[]         buffer;
	private bool           startOfFile;

	public oqlddh(oqldbv decompressor)
	{
		this.decompressor = decompressor;
		buffer = new byte[oqlkwl.mkhgyn(176)];
	}

	public void lprbnv(Stream stream)
	{
		fvjmtl = stream;
		fvjmtl.Seek(oqlkwl.mkhgyn(0), (SeekOrigin)oqlkwl.mkhgyn(0));
		vtefwr(null, oqlkwl.mkhgyn(0));
	}

	/// <inheritdoc />
	public override void wpmlxy() { startOfFile = oqlkwl.mkhgyn(1) != 0; }

	/// <inheritdoc />
	public override bool wpmlxz()
	{
		int count = fvjmtl.Read(buffer, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(176));
		// An empty read notifies the decompressor, with an extra call if startOfFile is still set.
		// Two filler bytes are then passed in place of stream data.
		if (count <= oqlkwl.mkhgyn(0))
		{
			if (startOfFile)
				decompressor.fbvrwg((oqldbx)oqlkwl.mkhgyn(92));

			decompressor.fbvrwh((oqldbx)oqlkwl.mkhgyn(40));
			buffer[oqlkwl.mkhgyn(0)] = (byte)oqlkwl.mkhgyn(25);
			buffer[oqlkwl.mkhgyn(1)] = (byte)oqlkwl.mkhgyn(206);
			count = oqlkwl.mkhgyn(2);
		}

		vtefwr(buffer, count);
		startOfFile = oqlkwl.mkhgyn(0) != 0;
		return oqlkwl.mkhgyn(1) != 0;
	}
}
