/*
 * Decodes images through jydbqg.swyhul<n> from raw bytes, a file path or a stream. Each image is
 * wrapped in an iggcpg that carries a name, an encoding quality and a flag recording whether the
 * detected format is a jydcha. The wrapper can write the image to a MemoryStream with one of two
 * encoders: one uses the stored quality, the other uses the flag. It can also dispose the image.
 * The three factory overrides differ only in how they obtain the source.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class jydalu<n> : jydaxk where n : struct, jydcal<n>
    {
        /// <summary>
        /// quality defaults to 75. Passing null explicitly makes quality.Value throw
        /// InvalidOperationException. loadBytes is invoked once, here.
        /// </summary>
        protected override jydaxk.qjwcyg ofhhpw(
            string name,
            Func<byte[]> loadBytes,
            int? quality = 75)
        {
            var image = jydbqg.swyhul<n>(loadBytes(), out var format);
            return new jydalu<n>.iggcpg<n>(name, image, quality.Value, format is jydcha);
        }

        protected override jydaxk.qjwcyg ofhhpx(
            string path,
            int? quality = 75)
        {
            var image = jydbqg.swyhul<n>(path, out var format);
            return new jydalu<n>.iggcpg<n>(path, image, quality.Value, format is jydcha);
        }

        /// <summary>
        /// The stream is opened and disposed within this call, so decoding must finish before the
        /// wrapper is returned.
        /// </summary>
        protected override jydaxk.qjwcyg ofhhpy(
            string name,
            Func<Stream> openStream,
            int? quality = 75)
        {
            using (var stream = openStream())
            {
                var image = jydbqg.swyhul<n>(stream, out var format);
                return new jydalu<n>.iggcpg<n>(name, image, quality.Value, format is jydcha);
            }
        }

        private partial class iggcpg<o> : qjwcyg where o : struct, jydcal<o>
        {
            /// <summary>
            /// Passed to the encoder as wsnmsh in wvlniq(MemoryStream).
            /// </summary>
            private readonly int quality;
            private readonly string name;
            /// <summary>
            /// Backing field for luvtne. It is set from the constructor's isFormatMatch and passed
            /// to the second encoder as vcfflp.
            /// </summary>
            private bool isFormatMatch;

            public iggcpg(
                string name,
                jydbqn<o> image,
                int quality,
                bool isFormatMatch)
            {
                this.name = name;
                this.quality = quality;
                // The image goes into the inherited eqskqa, which the Image property reads back.
                this.eqskqa = image;
                this.luvtne = isFormatMatch;
            }

            private jydbqn<o> Image => eqskqa;

            /// <summary>
            /// Disposes the wrapped image, which both write methods below also use.
            /// </summary>
            public void wvlniq() => this.Image.Dispose();

            public void wvlniq(
                MemoryStream stream)
                => jydbpy.spqfmw(this.Image, stream, new jydchz() { wsnmsh = this.quality });

            /// <summary>
            /// Encodes with a jydckm whose vcfflo comes from a fixed jydelg lookup and whose vcfflp
            /// is the format flag.
            /// </summary>
            public void wvlnir(
                MemoryStream stream)
            {
                var encoder = new jydckm()
                {
                    vcfflo = (jydckg)jydelg.pobmof(36),
                    vcfflp = this.luvtne
                };

                this.Image.swyhul(stream, encoder);
            }

            public int luvtnd => this.Image.qbrrbm;

            public string Name => this.name;

            public bool luvtne { get => isFormatMatch; internal set => isFormatMatch = value; }

            public int luvtnf => this.Image.qbrrbl;
        }
    }
}
