/*
 * Three internal helpers: newxbm keeps an owner, a stream, a buffer sized by nexayw.uugero(176)
 * and a reset flag that wqgqpw sets; newxbo returns byte blocks either directly or through an
 * index map shifted by an offset; newxbp passes a value from nexayw.uugero(99) to its owner on
 * construction.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newxbm : newxaz
	{
		private const int BufferSize = 4096;

		private newxaa context;

		private Stream stream;

		private byte[] buffer;

		private bool resetPending;

		public newxbm(newxaa owner)
		{
			context = owner;
			// The buffer length comes from nexayw.uugero(176), not from BufferSize.
			buffer = new byte[nexayw.uugero(176)];
		}

		public override void wqgqpw()
		{
			// Any nonzero result from nexayw.uugero(2) marks a reset as pending.
			resetPending = (nexayw.uugero(2) != 0);
		}
	}
	internal partial class newxbo
	{
		private byte[][] blocks;

		private int[] indices;

		private int offset;

		/// <summary>
		/// With an index map, offset 2 and i 1 read blocks[indices[3]]; without a map, blocks[i] is
		/// read directly.
		/// </summary>
		public byte[] this[int i]
		{
			get
			{
				if (indices != null)
				{
					return blocks[indices[i + offset]];
				}
				return blocks[i];
			}
		}

		public newxbo()
		{
		}

		public newxbo(byte[][] blockList, int[] indexMap, int startOffset)
		{
			bswauz(blockList, indexMap, startOffset);
		}

		internal static int bswauz(int key)
		{
			int value = key;
			// Keys are shifted onto case labels; unmatched keys go to default, which tests two
			// more keys before falling back.
			switch (value - (unchecked(~315300932 - 130152750) ^ -445453595))
			{
			default:
				if (value == unchecked(-(-391395759 - -391395634)))
				{
					break;
				}
				if (value == ~-2113 >> 4)
				{
					return ~(296455869 ^ -276152823) ^ -31346611;
				}
				return ~(-681014253 ^ -681014253);
			case 0:
				return unchecked(~((473274342 ^ -411900872) - 246474661) - 325678046);
			case 1:
				return 296917568 ^ -296917591;
			case 6:
				return ~24;
			case 5:
				return ~unchecked((-820111813 ^ -677995618) + -411602320);
			case 13:
				return unchecked(-(1984 >> 1)) >> 5;
			case 9:
				return unchecked(-1046197838 - -579039702) ^ 467158133;
			case 10:
				return unchecked((-647176421 ^ 619677823) + 41724039);
			case 18:
				return unchecked((2122513120 - 646249504 >> 6) + 301152644 - 324219282);
			case 11:
				return unchecked(209590135 - 209590179);
			case 16:
				return -256 << 4 >> 4;
			case 2:
			case 3:
			case 4:
			case 7:
			case 8:
			case 12:
			case 14:
			case 15:
			case 17:
				return ~(-681014253 ^ -681014253);
			}
			return unchecked((~(-713563773 ^ -39331840) - -684734784) >> 2);
		}
	}
	internal class newxbp : newxbh
	{
		public newxbp(newxaa xo)
		{
			xo.xkscvb((newxac)nexayw.uugero(99));
		}
	}
}
