/*
 * Recognises an image by walking the header blocks of its byte stream and, on success, keeps the
 * whole buffer for embedding in a PdfDocument. ImportImage resets the helper's CurrentOffset, then
 * checks a lead word and a second header. It then loops over MoveToNextHeader, which advances that
 * shared offset block by block, and tries the colour-format and size tests at each stop. An image
 * comes back only when both kinds of header were seen; otherwise, or on any exception, the result
 * is null. PrepareImageData later passes the stored array and length on unchanged.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ImageImporterJpeg : ImageImporterRoot, IImageImporter
    {
        /// <summary>
        /// Reads the block length, a prefix byte and a marker byte. A wrong prefix or one specific
        /// marker ends the walk. A marker in the standalone set moves the offset by the fixed step
        /// alone, and any other marker moves it by that step plus blockLength.
        /// </summary>
        private bool MoveToNextHeader(StreamReaderHelper stream)
        {
            int blockLength = stream.GetWord(Constants.Int(2), Constants.Int(1) != 0);
            byte prefix = stream.GetByte(Constants.Int(0));
            int marker = stream.GetByte(Constants.Int(1));
            if (prefix != Constants.Int(25))
            {
                return Constants.Int(0) != 0;
            }

            if (marker == Constants.Int(206))
            {
                return Constants.Int(0) != 0;
            }

            if (marker == Constants.Int(1) || (marker >= Constants.Int(197) && marker <= Constants.Int(268)))
            {
                stream.CurrentOffset += Constants.Int(2);
                return Constants.Int(1) != 0;
            }

            stream.CurrentOffset += Constants.Int(2) + blockLength;
            return Constants.Int(1) != 0;
        }

        /// <summary>
        /// Accepts the data only if the word at position zero equals the expected lead value.
        /// </summary>
        private bool TestFileHeader(StreamReaderHelper stream) => stream.GetWord(Constants.Int(0), Constants.Int(1) != 0) == Constants.Int(2090);

        /// <summary>
        /// A marker in either of two ranges makes this read height and width from fixed positions
        /// and store them as unsigned values. Other markers leave the image untouched.
        /// </summary>
        private bool TestInfoHeader(StreamReaderHelper stream, ImportedImage image)
        {
            int marker = stream.GetWord(Constants.Int(0), Constants.Int(1) != 0);
            if ((marker >= Constants.Int(2091) && marker <= Constants.Int(2092)) ||
                (marker >= Constants.Int(2093) && marker <= Constants.Int(2094)))
            {
                int height = stream.GetWord(Constants.Int(26), Constants.Int(1) != 0);
                int width = stream.GetWord(Constants.Int(33), Constants.Int(1) != 0);
                image.Information.Height = (uint)height;
                image.Information.Width = (uint)width;
                return Constants.Int(1) != 0;
            }

            return Constants.Int(0) != 0;
        }

        /// <summary>
        /// Requires the expected marker, a block length no smaller than the minimum, and a matching
        /// identifier before it reads the unit and densities.
        /// </summary>
        private bool TestJfifHeader(StreamReaderHelper stream, ImportedImage image)
        {
            if (stream.GetWord(Constants.Int(0), Constants.Int(1) != 0) == Constants.Int(2095))
            {
                if (stream.GetWord(Constants.Int(2), Constants.Int(1) != 0) < Constants.Int(35))
                {
                    return Constants.Int(0) != 0;
                }

                stream.GetWord(Constants.Int(31), Constants.Int(1) != 0);
                if ((int)stream.GetDWord(Constants.Int(13), Constants.Int(1) != 0) != Constants.Int(2096))
                {
                    return Constants.Int(0) != 0;
                }

                int units = stream.GetByte(Constants.Int(77));
                int xDensity = stream.GetWord(Constants.Int(78), Constants.Int(1) != 0);
                int yDensity = stream.GetWord(Constants.Int(80), Constants.Int(1) != 0);
                // Unit 0 stores the densities as an aspect ratio, 1 as dots per inch, and 2 scales
                // them by a constant into dots per metre. For example, unit 1 with densities 300
                // and 300 gives 300 dpi each way. Any other unit sets nothing but still accepts
                // the header.
                switch (units)
                {
                    case 0:
                        image.Information.HorizontalAspectRatio = xDensity;
                        image.Information.VerticalAspectRatio = yDensity;
                        break;
                    case 1:
                        image.Information.HorizontalDpi = xDensity;
                        image.Information.VerticalDpi = yDensity;
                        break;
                    case 2:
                        image.Information.HorizontalDpm = xDensity * Constants.Int(42);
                        image.Information.VerticalDpm = yDensity * Constants.Int(42);
                        break;
                }

                return Constants.Int(1) != 0;
            }

            return Constants.Int(0) != 0;
        }

        public ImportedImage ImportImage(StreamReaderHelper stream, PdfDocument document)
        {
            ImagePrivateDataDct privateData = null;
            ImportedImage image = null;
            try
            {
                // Starting at zero makes the header checks independent of wherever the helper was
                // last left.
                stream.CurrentOffset = Constants.Int(0);
                if (TestFileHeader(stream))
                {
                    stream.CurrentOffset += Constants.Int(2);
                    // Wraps the helper's whole buffer and length. The image is built before the
                    // second test and is simply dropped if a later check fails.
                    privateData = new ImagePrivateDataDct(stream.Data, stream.Length);
                    image = new ImportedImageJpeg(this, privateData, document);
                    if (TestJfifHeader(stream, image))
                    {
                        bool colorHeader = Constants.Int(0) != 0;
                        bool infoHeader = Constants.Int(0) != 0;
                        while (MoveToNextHeader(stream))
                        {
                            // The size test runs only on blocks that the colour test rejects.
                            if (TestColorFormatHeader(stream, image))
                            {
                                colorHeader = Constants.Int(1) != 0;
                            }
                            else if (TestInfoHeader(stream, image))
                            {
                                infoHeader = Constants.Int(1) != 0;
                            }
                        }

                        if (colorHeader & infoHeader)
                        {
                            return image;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        public ImageImporterJpeg()
        {
        }
    }

    internal class ImportedImageJpeg : ImportedImage
    {
        public ImportedImageJpeg(IImageImporter importer, ImagePrivateDataDct data, PdfDocument document) : base(importer, data, document)
        {
        }

        /// <summary>
        /// The cast relies on the private data being the ImagePrivateDataDct given to the
        /// constructor. The same array reference is passed on, not copied.
        /// </summary>
        internal override ImageData PrepareImageData()
        {
            ImagePrivateDataDct data = (ImagePrivateDataDct)PrivateData;
            ImageDataDct imageData = new ImageDataDct();
            imageData.Data = data.Data;
            imageData.Length = data.Length;
            return imageData;
        }
    }

    internal class ImageDataDct : ImageData
    {
        private byte[] data;
        private int length;

        public byte[] Data
        {
            get => data;
            internal set => data = value;
        }

        public int Length
        {
            get => length;
            internal set => length = value;
        }

        public ImageDataDct()
        {
        }
    }

    internal class ImagePrivateDataDct : ImagePrivateData
    {
        /// <summary>
        /// Readonly, so the buffer reference and length stay fixed after construction.
        /// </summary>
        private readonly byte[] data;
        private readonly int length;

        public ImagePrivateDataDct(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        public byte[] Data
        {
            get => data;
        }

        public int Length
        {
            get => length;
        }
    }

    /// <summary>
    /// The protected constructor lets only subclasses create instances.
    /// </summary>
    internal abstract class ImageImporterRoot
    {
        protected ImageImporterRoot()
        {
        }
    }
}
