/*
 * Reads a stream in chunks into a reused buffer and passes each chunk, with its length, to yfykqo;
 * at end of stream it first notifies the dtthhj object and builds one final chunk. An indexer
 * picks byte arrays directly or through an offset index table.
 */
using System.IO;

namespace IronPdf.Extensions;
internal partial class dtthir : dtthif
{
	private const int wexdgt = 4096;

	private dtthhj wexdgu;

	private Stream wexdgv;

	private byte[] wexdgw;

	private bool wexdgx;

	public dtthir(dtthhj xe)
	{
		wexdgu = xe;
		wexdgw = new byte[dttmln.egwpxv(177)];
	}

	public override void ygwqiz()
	{
		wexdgx = dttmln.egwpxv(2) != 0;
	}

	public override bool ygwqja()
	{
		// A count of zero or less means the stream is exhausted, which takes the end-of-stream
		// path.
		int num = wexdgv.Read(wexdgw, dttmln.egwpxv(0), dttmln.egwpxv(177));
		if (num <= dttmln.egwpxv(0))
		{
			// The flag set by ygwqiz decides whether bwwxsj is called before bwwxsk.
			if (wexdgx)
			{
				wexdgu.bwwxsj(dttmln.egwpxv(95));
			}
			wexdgu.bwwxsk(dttmln.egwpxv(57));
			int b = dttmln.egwpxv(34);
			int c = 11;
			int d = 0;
			int next = 1;
			// Loops until a branch sets next to 3; states 1 and 2 recompute b, c and d, and d
			// after its XOR picks the branch. The exiting branch also sets num, the length passed
			// on below.
			while (next != 3)
			{
				if (next == 1)
				{
					c ^= dttmln.egwpxv(477);
					d = dtthxg.etomty(120);
				}
				else if (next == 2)
				{
					b ^= dttmln.egwpxv(483);
					c = dttmln.egwpxv(81);
					d = -2;
				}
				next = 0;
				d ^= dttmln.egwpxv(478);
				switch (d)
				{
				case -170:
					switch (c)
					{
					case 170:
						c = 12;
						next = 1;
						break;
					case 171:
						switch (b)
						{
						case 170:
							b = 0;
							next = 2;
							break;
						case 171:
							wexdgw[dttmln.egwpxv(2)] = (byte)dttmln.egwpxv(207);
							b = 7;
							next = 2;
							break;
						case 172:
							wexdgw[dttmln.egwpxv(0)] = (byte)dttmln.egwpxv(29);
							b = dttmln.egwpxv(2);
							next = 2;
							break;
						case 173:
							num = dttmln.egwpxv(5);
							next = 3;
							break;
						default:
							c = dttmln.egwpxv(17);
							next = 1;
							break;
						}
						break;
					case 172:
						b = dttmln.egwpxv(34);
						c = 11;
						next = 1;
						break;
					case 173:
						next = 2;
						break;
					default:
						d = dtthxg.etomty(107);
						break;
					}
					break;
				case -169:
					c = dttmln.egwpxv(81);
					d = -2;
					break;
				case -168:
					d = -1;
					break;
				case -167:
					next = 1;
					break;
				default:
					d = dtthxg.etomty(120);
					break;
				}
			}
		}
		// Runs on both paths, so the end-of-stream chunk is delivered like ordinary data.
		yfykqo(wexdgw, num);
		wexdgx = dttmln.egwpxv(0) != 0;
		return dttmln.egwpxv(2) != 0;
	}
}
internal partial class dtthis
{
	private byte[][] ttcrnn;

	private int[] ttcrno;

	private int ttcrnp;

	public dtthis()
	{
	}

	public dtthis(byte[][] xg, int[] a, int b)
	{
		ewnwym(xg, a, b);
	}

	/// <summary>
	/// With an index table, i plus the stored offset selects a table entry naming the array.
	/// Example: offset 2, table {5,1,0,3}, i=1 reads table[3]=3.
	/// </summary>
	public byte[] this[int i]
	{
		get
		{
			if (ttcrno == null)
			{
				return ttcrnn[i];
			}
			return ttcrnn[ttcrno[i + ttcrnp]];
		}
	}
}
internal class dtthit : dtthim
{
	public dtthit(dtthhj xi)
	{
		xi.bwwxsj(dttmln.egwpxv(99));
	}
}
