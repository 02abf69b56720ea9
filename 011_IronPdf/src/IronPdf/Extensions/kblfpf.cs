/*
 * Construction only reports a kblfns value to the writer through pxedxg.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class kblfpf : kblfox
	{
		public kblfpf(kblfnq writer)
		{
			writer.pxedxg((kblfns)kbljmm.ohbdnm(98));
		}
	}
}
