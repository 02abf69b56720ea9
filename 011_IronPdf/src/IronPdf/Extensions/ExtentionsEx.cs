/*
 * Writes a held bitmap to a stream as PNG and creates blank bitmaps of a given size, wrapping each
 * System.Drawing call between dttmkv.ddgslt and dttmkv.ddgslu in try/finally so the closing call
 * runs even when drawing throws.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace IronPdf.Extensions
{

    internal sealed class dttmim : dttmil
    {
        internal dttmim()
        {
        }
        public override void jknbdw(Stream stream)
        {
            // Throws before any bracketed call is made when vewspb is unset.
            if (vewspb == null)
            {
                throw new InvalidOperationException(dttmlo.bbcvlm("", 59606));
            }
            // pfndjt runs only when ptmonf is set, and always before the Save.
            if (((dttmjk)vewspb).ptmonf != null)
            {
                vewspb.pfndjt();
            }
            try
            {
                dttmkv.ddgslt();
                vewspb.ahwftu.Save(stream, ImageFormat.Png);
            }
            finally
            {
                dttmkv.ddgslu();
            }
        }
    }

    internal sealed class dttmin : dttmjj
    {

        internal dttmin(int width, int height)
        {
            try
            {
                dttmkv.ddgslt();
                this.ahwftu = new System.Drawing.Bitmap(width, height);
            }
            finally
            {
                dttmkv.ddgslu();
            }
            // pfndjs runs after the bitmap exists, outside the bracketed section.
            this.pfndjs();
        }

        public static dttmjj pweryu(int width, int height) => new dttmin(width, height);

    }


    internal abstract class dttmio
    {
        protected dttmio()
        {
        }
    }

}
