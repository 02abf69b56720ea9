/*
 * Writes one optional block and one optional trailer to a stream, both driven by the object
 * returned from tospbw.hlsdop(). The block opens with a tag picked by that object's mode, then a
 * fixed section tag, one byte, a separator and the object's raw data.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswosr : vswopr
	{
		private static readonly byte[] modeTwoTag;

		private static readonly byte[] sectionTag;

		private static readonly byte[] modeFourTag;

		private static readonly byte[] separatorTag;

		private static readonly byte[] trailerTag;

		private static readonly byte[] modeEightSuffixTag;

		private static readonly byte[] modeOneTag;

		public vswosr(vswosj aggh) : base(aggh)
		{
		}

		public override void yakeie(Stream bfis)
		{
		}

		/// <summary>
		/// The two checks are independent, so either part, both or neither may be written.
		/// </summary>
		public void uwxkqw(Stream output)
		{
			if (this.tospbw.hlsdop().piddhu())
			{
				int mode = this.tospbw.hlsdop().piddhq();
				// Mode 3, and any unlisted value other than the one tested in default, writes no
				// opening tag, yet the rest of the block still follows.
				switch (mode)
				{
				case 1:
					output.Write(vswosr.modeOneTag, 0, vswosr.modeOneTag.Length);
					break;
				case 2:
					output.Write(vswosr.modeTwoTag, 0, vswosr.modeTwoTag.Length);
					break;
				case 3:
					break;
				case 4:
					output.Write(vswosr.modeFourTag, 0, vswosr.modeFourTag.Length);
					break;
				default:
					if (mode == vswqqf.ymnhmm(8))
					{
						output.Write(vswosr.modeTwoTag, 0, vswosr.modeTwoTag.Length);
						output.Write(vswosr.modeEightSuffixTag, 0, vswosr.modeEightSuffixTag.Length);
					}
					break;
				}
				output.Write(vswosr.sectionTag, 0, vswosr.sectionTag.Length);
				output.WriteByte((byte)vswqqf.ymnhmm(99));
				output.Write(vswosr.separatorTag, 0, vswosr.separatorTag.Length);
				byte[] data = this.tospbw.hlsdop().piddhp();
				output.Write(data, 0, data.Length);
			}
			if (this.tospbw.hlsdop().piddhr())
			{
				// The trailer tag is followed by the bytes the base class shares in tospbu.
				output.Write(vswosr.trailerTag, 0, vswosr.trailerTag.Length);
				output.Write(vswopr.tospbu, 0, vswopr.tospbu.Length);
			}
		}
	}
}
