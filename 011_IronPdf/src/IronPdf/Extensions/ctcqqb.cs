/*
 * Holds a width and a style code and writes them as a style token, a fixed token and the encoded
 * width. The constructor maps the four public style constants to codes and scales the width once,
 * and yufoxk only reads those two fields.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class ctcqqb : ctcqpq
    {
        public const int bsmqbv = 1;
        public const int bsmqbw = 3;
        public const int bsmqbx = 0;
        public const int bsmqby = 2;
        private readonly int scaledWidth;
        private readonly int styleCode;
        public ctcqqb(float width, int style)
        {
            // Math.Round rounds to nearest with midpoints to even, so a scaled width of 239.5
            // becomes 240, unlike the truncating casts elsewhere.
            scaledWidth = ((int)System.Math.Round((width * ctcrst.yyd(92))));
            switch (style)
            {
                case bsmqbx: styleCode = ctcrst.rxbajm(0); break;
                case bsmqbv: styleCode = ctcrst.rxbajm(1); break;
                case bsmqby: styleCode = ctcrst.rxbajm(5); break;
                case bsmqbw: styleCode = ctcrst.rxbajm(6); break;
                // Any unknown style falls back to the same code as bsmqbx.
                default: styleCode = ctcrst.rxbajm(0); break;
            }
        }
        public override void yufoxk(System.IO.Stream stream)
        {
            byte[] token;
            // A style token is written only when styleCode minus ctcrst.rxbajm(1) is 0, 1 or 2;
            // any other code writes none, while the fixed token and the width always follow.
            switch (styleCode - ctcrst.rxbajm(1))
            {
                case 0: token = ctcqmy.ybh(ctcrsw.rxbajm("", 62512)); stream.Write(token, ctcrst.rxbajm(0), token.Length); break;
                case 1: token = ctcqmy.ybh(ctcrsw.rxbajm("", 63022)); stream.Write(token, ctcrst.rxbajm(0), token.Length); break;
                case 2: token = ctcqmy.ybh(ctcrsw.rxbajm("", 59649)); stream.Write(token, ctcrst.rxbajm(0), token.Length); break;
            }
            token = ctcqmy.ybh(ctcrsw.rxbajm("", 58232));
            stream.Write(token, ctcrst.rxbajm(0), token.Length);
            token = nyraxm(scaledWidth);
            stream.Write(token, ctcrst.rxbajm(0), token.Length);
        }
    }
}
