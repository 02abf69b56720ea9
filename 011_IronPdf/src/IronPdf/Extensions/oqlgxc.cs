/*
 * Plugs image decoding into PluggableImageLoader for pixel type TFont. Each of the three overrides
 * decodes from bytes, a path or a stream through oqlibo, then wraps the image in
 * CreatePdfLockerBase with the source name, the quality value and whether the detected format is
 * oqlisi. The wrapper later writes the image to a MemoryStream in one of two ways and releases it
 * through qorqyg().
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlgxc<TFont> : PluggableImageLoader where TFont : struct, oqlilt<TFont>
    {
        protected override PluggableImageLoader.ihqmbn LoadFromBytes(string name, Func<byte[]> loadBytes, int? quality = 75)
        {
            // quality.Value throws InvalidOperationException if a caller passes null explicitly;
            // the default is 75.
            oqlibv<TFont> image = oqlibo.atbfdu<TFont>(loadBytes(), out oqlirk format);
            return new CreatePdfLockerBase<TFont>(name, image, quality.Value, format is oqlisi);
        }

        protected override PluggableImageLoader.ihqmbn LoadFromPath(string path, int? quality = 75)
        {
            oqlibv<TFont> image = oqlibo.atbffa<TFont>(path, out oqlirk format);
            return new CreatePdfLockerBase<TFont>(path, image, quality.Value, format is oqlisi);
        }

        protected override PluggableImageLoader.ihqmbn LoadFromStream(string name, Func<Stream> openStream, int? quality = 75)
        {
            // The stream returned by the callback is owned here and disposed once decoding returns
            // or throws.
            using (Stream stream = openStream())
            {
                oqlibv<TFont> image = oqlibo.atbffq<TFont>(stream, out oqlirk format);
                return new CreatePdfLockerBase<TFont>(name, image, quality.Value, format is oqlisi);
            }
        }

        public oqlgxc()
        {
        }

        /// <summary>
        /// Holds one decoded image until qorqyg() disposes it; the quality value is kept as
        /// GivenRenderDpi and passed on as vgretj by qorqyg(MemoryStream).
        /// </summary>
        private class CreatePdfLockerBase<TFontBase> : PluggableImageLoader.ihqmbn where TFontBase : struct, oqlilt<TFontBase>
        {
			private readonly int GivenRenderDpi;
            private readonly string FingerPrint;
            private bool Object_IsRight;

            public CreatePdfLockerBase(string streamInfo, oqlibv<TFontBase> sharpFont, int dpi, bool check)
            {
                FingerPrint = streamInfo;
				GivenRenderDpi = dpi;
                coreFont = sharpFont;
				Object_IsRight = check;
			}


			private oqlibv<TFontBase> coreFont;

			private oqlibv<TFontBase> Font => coreFont;

            public void qorqyg() => Font.Dispose();

            public void qorqyg(MemoryStream output) => oqlibg.dsqjvp(Font, output, new oqlith(){vgretj = GivenRenderDpi});

            public void qorqyh(MemoryStream output)
            {
                // The oqlisi flag from loading, or a later value set through the internal setter,
                // is forwarded as rhprsk.
                oqlivu OutputEntityMother = new oqlivu(){rhprsj = (oqlivo)oqlkwl.mkhgyn(36), rhprsk = xvodfs};
                Font.atbfdh(output, OutputEntityMother);
            }

            public int xvodfr => Font.wmhdqt;

            public string Name => FingerPrint;

            public bool xvodfs
			{
				get => Object_IsRight;
                internal set => Object_IsRight = value;
			}

            public int xvodft => Font.wmhdqs;
        }
    }
}
