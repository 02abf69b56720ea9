/*
 * Builds esyuxk.saihpl wrappers around fonts that esyvqg loads from a byte-producing delegate, a
 * font name, or a stream-producing delegate. Each override records the name, the quality and
 * whether the returned fontData is an esywha. The nested EmbeddedFont then writes the font into a
 * MemoryStream in one of two ways and disposes it in narxvr.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class esyulu<T> : esyuxk where T: struct, esywal<T>
    {
        /// <summary>
        /// quality defaults to 75. An explicit null makes quality.Value throw
        /// InvalidOperationException, after the font has already been loaded.
        /// </summary>
        protected override esyuxk.saihpl wltovr(string fontName, Func<byte[]> getBytes, int? quality = 75)
        {
            byte[] input = getBytes();
            esywgc fontData;
            var font = esyvqg.ovastc<T>(input, out fontData);
            return new esyulu<T>.EmbeddedFont<T>(fontName, font, quality.Value, fontData is esywha);
        }
        protected override esyuxk.saihpl wltovs(string fontName, int? quality = 75)
        {
            esywgc fontData;
            var font = esyvqg.ovasui<T>(fontName, out fontData);
            return new esyulu<T>.EmbeddedFont<T>(fontName, font, quality.Value, fontData is esywha);
        }
        protected override esyuxk.saihpl wltovt(string fontName, Func<Stream> getStream, int? quality = 75)
        {
            // The stream from getStream is disposed when this method returns, whether loading
            // succeeds or throws.
            using (Stream input = getStream())
            {
                esywgc fontData;
                var font = esyvqg.ovasuy<T>(input, out fontData);
                return new esyulu<T>.EmbeddedFont<T>(fontName, font, quality.Value, fontData is esywha);
            }
        }

        private class EmbeddedFont<TFont> : esyuxk.saihpl where TFont: struct, esywal<TFont>
        {
            private readonly int quality;
            private readonly esyvqn<TFont> font;
            private readonly string name;
            private bool fontDataFlag;
            public EmbeddedFont(string name, esyvqn<TFont> font, int quality, bool fontDataFlag)
            {
                this.name = name;
                // The flag is set through the qtdgms property, and vupjxe later copies it into its
                // write options.
                this.qtdgms = fontDataFlag;
                this.quality = quality;
                this.font = font;
            }
            private esyvqn<TFont> Font
            {
                get
                {
                    return font;
                }
            }
            /// <summary>
            /// Disposes the wrapped font, which both write methods and both size properties read
            /// through Font.
            /// </summary>
            public void narxvr()
            {
                Font.Dispose();
            }
            /// <summary>
            /// Writes with the stored quality. vupjxe is the other writer: it uses the fixed option
            /// kynlkr and the stored flag instead.
            /// </summary>
            public void vupjxd(MemoryStream input)
            {
                esyvpy.yaclkg(Font, input, new esywhz
                {
                    ckyfrg = new int?(quality)
                });
            }
            public void vupjxe(MemoryStream input)
            {
                var options = new esywkm()
                {
                    kynlkz = new esywkg?(esywkg.kynlkr),
                    kynlla = this.qtdgms
                };
                Font.ovassp(input, options);
            }
            public int qtdgmr
            {
                get
                {
                    return Font.tainme;
                }
            }

            public string Name
            {
                get
                {
                    return name;
                }
            }

            public bool qtdgms
            {
                get { return fontDataFlag; }
                internal set { fontDataFlag = value; }
            }

            public int qtdgmt
            {
                get
                {
                    return Font.tainmd;
                }
            }
        }
    }
}
