/*
 * Acts as a data source that has no buffer of its own. Setup and teardown do nothing, and skip and
 * resync requests are only reported as errors.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class tmkwto : tmkwqf
	{
		protected tmkwss owner;

		public tmkwto(tmkwss state)
		{
			wttkem(null, tmless.cilcdv(0));
			owner = state;
		}

		public override void wttken()
		{
		}

		public override void wttkep(int count)
		{
			tmkwsf tiff = owner.yexwcm();
			tmkwsf.cckbnp(tiff, tiff.cnjwli, tmlesr.cilcds(238411), tmlesr.cilcds(238451), Array.Empty<object>());
		}

		/// <summary>
		/// Reports an error and returns the result of the same flag expression that tedxhy uses on
		/// failure.
		/// </summary>
		public override bool wttkeq(tmkwpg source, int desired)
		{
			tmkwsf tiff = owner.yexwcm();
			tmkwsf.cckbnp(tiff, tiff.cnjwli, tmlesr.cilcds(238444), tmlesr.cilcds(238356), Array.Empty<object>());
			return tmless.cilcdv(0) != 0;
		}

		public override void wttker()
		{
		}
	}
}
