/*
 * Decodes images from a byte array, a path or a stream into ofounx pixel buffers and wraps each
 * one in an ImageResource. That resource later writes the image out in one of two encodings. The
 * format reported by the decoder sets the resource's flag, which feeds the options of btomwr,
 * while the quality number feeds btomwq.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal class FileResourceProvider<TPixel> : ofotwa where TPixel : struct, ofouxh<TPixel>
    {
        /// <summary>
        /// Owns the decoded image: btomwq() disposes it, and every other member reads it, so none
        /// of them should run after disposal.
        /// </summary>
        private class ImageResource<TImagePixel> : wfwjie where TImagePixel : struct, ofouxh<TImagePixel>
        {
            private readonly int quality;

            private readonly ofounx<TImagePixel> image;

            private readonly string name;

            private bool dpiFlag;

            public ImageResource(string name, ofounx<TImagePixel> src, int quality, bool dpi)
            {
                this.name = name;
                this.quality = quality;
                image = src;
                uwvwwz = dpi;
            }

            private ofounx<TImagePixel> Source => image;

            public void btomwq()
            {
                Source.Dispose();
            }

            public void btomwq(MemoryStream target)
            {
                ofouni.ickubz(Source, target, new ofovds
                {
                    xhlovk = quality
                });
            }

            public void btomwr(MemoryStream target)
            {
                ofovfx options = new ofovfx();
                options.lvedkf = (short)ofoxdg.ryfcoj(36);
                options.lvedkg = uwvwwz;
                ofovfx ctx = options;
                Source.taxdqh(target, ctx);
            }

            public int uwvwwy => Source.xepupu;

            public string Name => name;

            public bool uwvwwz
            {
                get
                {
                    return dpiFlag;
                }
                internal set
                {
                    dpiFlag = value;
                }
            }

            public int uwvwxa => Source.xepupt;
        }

        /// <summary>
        /// quality.Value throws InvalidOperationException when null is passed explicitly; the
        /// default of 75 applies only when the argument is omitted.
        /// </summary>
        protected override wfwjie mjidyr(string name, Func<byte[]> getData, int? quality = 75)
        {
            var image = ofounq.taxdqh<TPixel>(getData.Invoke(), out var format);
            return new ImageResource<TPixel>(name, image, quality.Value, format is ofovcv);
        }

        protected override wfwjie mjidys(string name, int? quality = 75)
        {
            var image = ofounq.taxdqh<TPixel>(name, out var format);
            return new ImageResource<TPixel>(name, image, quality.Value, format is ofovcv);
        }

        protected override wfwjie mjidyt(string name, Func<Stream> getData, int? quality = 75)
        {
            // The stream from getData is disposed as soon as decoding returns.
            using (var raw = getData.Invoke())
            {
                var image = ofounq.taxdqh<TPixel>(raw, out var format);
                return new ImageResource<TPixel>(name, image, quality.Value, format is ofovcv);
            }
        }
    }
}
