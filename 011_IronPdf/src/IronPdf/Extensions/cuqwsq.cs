/*
 * Passes ten property names and one further string to the inherited jcrktk, then stores the
 * returned result unchanged under a single key through gpwwni.maktrw. Unlike cuqwsp, nothing here
 * checks for an empty result or edits any entry before storing it.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class cuqwsq : cuqwsh
	{
		public cuqwsq(cuqwuo ank)
			: base(ank)
		{
		}

		public override void xmlxez()
		{
			String[] properties = new String[] { cuqxfn.chvyre(curcin.empldf("", 62521), curcik.emplcv(665)), cuqxfn.chvyre(curcin.empldf("", 58833), curcik.emplcv(666)), cuqxfn.chvyre(curcin.empldf("", 59944), curcik.emplcv(447)), cuqxfn.chvyre(curcin.empldf("", 61870), curcik.emplcv(667)), cuqxfn.chvyre(curcin.empldf("", 60594), curcik.emplcv(668)), cuqxfn.chvyre(curcin.empldf("", 63608), curcik.emplcv(669)), cuqxfn.chvyre(curcin.empldf("", 61521), curcik.emplcv(670)), cuqxfn.chvyre(curcin.empldf("", 57995), curcik.emplcv(671)), cuqxfn.chvyre(curcin.empldf("", 60903), curcik.emplcv(672)), cuqxfn.chvyre(curcin.empldf("", 57999), curcik.emplcv(673)) };
			gpwwni.maktrw(cuqxfn.chvyre(curcin.empldf("", 61257), curcik.emplcv(674)), this.jcrktk(properties, cuqxfn.chvyre(curcin.empldf("", 63163), curcik.emplcv(675))));
		}
	}
}
