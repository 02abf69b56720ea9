/*
 * Holds an offset table as an int array: dgqkyp reads it through the font's reader in one of two
 * entry formats chosen by a header field, mhkcfk re-encodes cuihsy into tableBytes and stores
 * mhkcfj's result for them, and mhkcfl writes tableBytes, so mhkcfk must run before mhkcfl.
 */
namespace IronPdf.Extensions;

internal sealed class curbos : curbox
{
	public const string cuihsv = "loca";

	private byte[] tableBytes;

	internal int[] cuihsy;

	/// <summary>
	/// True selects the compact format, where each stored value is the offset divided by a fixed
	/// factor and written in two bytes; false writes each offset in full across four bytes.
	/// </summary>
	public bool cuihsz;

	public curbos()
		: base(null, curcin.empldf("", 61829))
	{
		cuihtc.xafklx = curcin.empldf("", 61829);
	}

	public curbos(curbov font)
		: base(font, curcin.empldf("", 60636))
	{
		cuihtc = cuihtb.oftnhj[curcin.empldf("", 60636)];
		dgqkyp();
	}

	public override void mhkcfk()
	{
		cuihtc.xafklw = curcik.emplcv(0);
		if (cuihsz)
		{
			cuihtc.xafklv = cuihsy.Length * curcik.emplcv(3);
		}
		else
		{
			cuihtc.xafklv = cuihsy.Length * curcik.emplcv(14);
		}
		tableBytes = new byte[cuihtc.mxtgoe];
		int count = cuihsy.Length;
		int position = curcik.emplcv(0);
		if (cuihsz)
		{
			for (int i = curcik.emplcv(0); i < count; i += curcik.emplcv(1))
			{
				int offset = cuihsy[i] / curcik.emplcv(3);
				tableBytes[position] = (byte)(offset >> curcik.emplcv(5));
				position += curcik.emplcv(1);
				tableBytes[position] = (byte)offset;
				position += curcik.emplcv(1);
			}
		}
		else
		{
			for (int i = curcik.emplcv(0); i < count; i += curcik.emplcv(1))
			{
				int offset = cuihsy[i];
				tableBytes[position] = (byte)(offset >> curcik.emplcv(87));
				position += curcik.emplcv(1);
				tableBytes[position] = (byte)(offset >> curcik.emplcv(35));
				position += curcik.emplcv(1);
				tableBytes[position] = (byte)(offset >> curcik.emplcv(5));
				position += curcik.emplcv(1);
				tableBytes[position] = (byte)offset;
				position += curcik.emplcv(1);
			}
		}
		cuihtc.xafklt = mhkcfj(tableBytes);
	}

	public void dgqkyp()
	{
		cuihsz = cuihtb.oftnhq.cuihuj == curcik.emplcv(0);
		cuihtb.djsctk = cuihtc.xafklw;
		if (cuihsz)
		{
			int count = cuihtc.xafklv / curcik.emplcv(3);
			cuihsy = new int[count];
			for (int i = curcik.emplcv(0); i < count; i += curcik.emplcv(1))
			{
				// Compact entries are multiplied back by the same factor that mhkcfk divides by,
				// so cuihsy always holds full offsets whichever format was read.
				cuihsy[i] = curcik.emplcv(3) * cuihtb.bltutp();
			}
		}
		else
		{
			int count = cuihtc.xafklv / curcik.emplcv(14);
			cuihsy = new int[count];
			for (int i = curcik.emplcv(0); i < count; i += curcik.emplcv(1))
			{
				cuihsy[i] = cuihtb.bltutl();
			}
		}
	}

	public override void mhkcfl(curbpr writer)
	{
		writer.dndhhp(tableBytes, curcik.emplcv(0), cuihtc.mxtgoe);
	}
}
