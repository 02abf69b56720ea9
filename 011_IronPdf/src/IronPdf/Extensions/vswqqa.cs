/*
 * A volume over one caller stream: entries come from the base bxddmf, and each descriptor becomes
 * a vswqpz that shares the volume stream and the key from xjmvfs.rktauf.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswqqa : vswqnu
	{
		internal vswqqa(Stream stream, vswqdp options) : base((vswqeh)vswqqf.ymnhmm(1), stream, options)
		{
		}

		internal override IEnumerable<vswqns> phulsp()
		{
			return this.bxddmf();
		}

		internal override vswqns phulso(vswqoq context, vswqoa descriptor)
		{
			return new vswqpz(context, descriptor, this.xjmvfr, this.xjmvfs.rktauf);
		}
	}
}
