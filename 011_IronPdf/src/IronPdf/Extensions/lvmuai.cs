/*
 * Decodes images into lvmvca<TPixel> through lvmvbt.ukoikh, taking a byte supplier, a name or a
 * stream supplier. Each image is wrapped in srbhyd with its name, a quality value and whether the
 * detected format is lvmvqy. The wrapper writes the image into a MemoryStream, either through
 * lvmvbl.boncqi with the stored quality or through its own ukoikh with an lvmvua encoder. qmskqk
 * disposes the image, so it has to come after any write.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace IronPdf.Extensions {
    internal partial class lvmuai<TPixel> : lvmukd where TPixel : struct, lvmvlk<TPixel>
    {
        /// <summary>
        /// quality defaults to 75, but passing null explicitly makes quality.Value throw
        /// InvalidOperationException before the wrapper is built.
        /// </summary>
        protected override lvmukd.vvicoh jodqsy(string name, Func<byte[]> loadBytes, int? quality = 75)
        {
            var image = lvmvbt.ukoikh<TPixel>( loadBytes.Invoke(),  out lvmvqe format);
            return new srbhyd<TPixel>(name, image, quality.Value, format is lvmvqy);           
        }

		protected override lvmukd.vvicoh jodqsz(string name, int? quality = 75)
		{
			var image = lvmvbt.ukoikh<TPixel>(name, out lvmvqe format);
            return new srbhyd<TPixel>(name, image, quality.Value, format is lvmvqy);
        }

	    protected override lvmukd.vvicoh jodqta(string name, Func<Stream> openStream, int? quality = 75)
	    {
		    // The supplied stream is disposed as soon as decoding finishes, when this method
		    // returns.
		    using (var stream = openStream.Invoke())
		    {
                var image = lvmvbt.ukoikh<TPixel>(stream, out lvmvqe format);
                return new srbhyd<TPixel>(name, image, quality.Value, format is lvmvqy);
            }
	    }                

        private partial class srbhyd<TImagePixel> : lvmukd.vvicoh where TImagePixel : struct, lvmvlk<TImagePixel>
        {
            private readonly int quality;
            private readonly string name;
            private bool matchesFormat;

            private lvmvca<TImagePixel> Image => uljfrc;

            public int gkmwbq => Image.vfvlbr;

            public int gkmwbr => Image.vfvlbs;

            public string Name => name;

            public bool gkmwbs
            {
                get => matchesFormat;
                internal set => matchesFormat = value;
            }

            public srbhyd(string name, lvmvca<TImagePixel> image, int quality, bool isMatchingFormat)
            {
                this.name = name;
                uljfrc = image;
                this.quality = quality;
                gkmwbs = isMatchingFormat;
            }

            public void raiygn(MemoryStream stream) => lvmvbl.boncqi(Image, stream, new lvmvrv { kgnrkx = quality });

            public void qmskqk() => Image.Dispose();

            public void raiygo(MemoryStream stream)
            {
                var encoder = new lvmvua { xtxvvh = (short)lvmxrj.dykfqh(36), xtxvvi = gkmwbs };
                Image.ukoikh(stream, encoder);
            }
        }
    }
}
