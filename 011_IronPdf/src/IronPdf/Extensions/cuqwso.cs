/*
 * Passes seven property names and one further string to the inherited jcrktk, then stores the
 * result unchanged under a single key through gpwwni.maktrw. Nothing here inspects, filters or
 * reshapes what jcrktk returns.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class cuqwso : cuqwsh
	{
		public cuqwso(cuqwuo ani)
			: base(ani)
		{
		}

		public override void xmlxez()
		{
			String[] properties = new String[] { cuqxfn.chvyre(curcin.empldf("", 63126), curcik.emplcv(639)), cuqxfn.chvyre(curcin.empldf("", 61148), curcik.emplcv(640)), cuqxfn.chvyre(curcin.empldf("", 59398), curcik.emplcv(641)), cuqxfn.chvyre(curcin.empldf("", 58930), curcik.emplcv(642)), cuqxfn.chvyre(curcin.empldf("", 61631), curcik.emplcv(643)), cuqxfn.chvyre(curcin.empldf("", 62897), curcik.emplcv(644)), cuqxfn.chvyre(curcin.empldf("", 59488), curcik.emplcv(645)) };
			gpwwni.maktrw(cuqxfn.chvyre(curcin.empldf("", 58565), curcik.emplcv(646)), this.jcrktk(properties, cuqxfn.chvyre(curcin.empldf("", 62174), curcik.emplcv(647))));
		}
	}
}
