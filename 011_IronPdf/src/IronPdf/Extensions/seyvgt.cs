/*
 * Lets a seyvgt image produce its decoded data: srduql makes an empty seyvgu tied to jeutsq and
 * has the seyvgv in jeutsr fill it through gyacip.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[Serializable]
	internal sealed class seyvgt : seyvdq
	{
		public seyvgt(seyvdo decoder, seyvgv bitmap, seyuuw context) : base(decoder, bitmap, context)
		{
		}

		internal override seyvdt srduql()
		{
			seyvgv bitmap = (seyvgv)this.jeutsr;
			seyvgu result = new seyvgu(this.jeutsq);
			bitmap.gyacip(result);
			return result;
		}
	}
}
