/*
 * Holds the properties of a PDF stream object as integer, string and reference fields, read and
 * written through paired getter and setter methods. The clone constructor copies most of this
 * state from another instance but takes a fresh object number from the shared assistant.
 * Condescend adds a linked stream's size and type values into this stream's size, and WriteData
 * emits the image property after a separator when it is positive. Setters only affect these two
 * methods if they run before them.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stream object
    /// </summary>
    internal class PdfStream : PdfDictionary, BrilaLioDictionary, BrilaLioWritable, BrilaLioObject
    {
        public const int Level2 = 2;
        public const int Level1 = 1;
        public const int Level0 = 0;
        public const int Kind1000 = 1000;
        public const int Kind1022 = 1022;
        /// <summary>
        /// KindDefault has the same value as Kind1000.
        /// </summary>
        public const int KindDefault = 1000;
        public const int Kind1023 = 1023;
        public const int Kind1006 = 1006;
        public const int Mode3 = 3;
        public const int Mode5 = 5;
        public const int Kind1004 = 1004;
        public const int Kind1002 = 1002;
        public const int Kind1255 = 1255;
        public const int Mode1 = 1;
        public const int Kind1005 = 1005;
        public const int Kind1007 = 1007;
        /// <summary>
        /// Negative sentinel; WriteData writes nothing when the image property holds this value.
        /// </summary>
        public const int None = -1;
        public const int Mode2 = 2;
        public const int Mode4 = 4;
        public const int Kind1003 = 1003;
        public const int Kind1001 = 1001;

        private int imageName;
        private string imageSource;
        private PdfLexer imageBeginAppearanceStream;
        private int pdfType;
        private PdfRefer contentType;
        private PdfRefer streamDataDiff;
        private bool isImage;
        private bool isImageMask;
        private int imageSize;
        private int imageFormat;
        private PdfStream imageArray;
        private int imageFont;
        private int imageFont2;
        private PdfContent speciallyImage;
        private int imagePaint;
        private int imageCount;
        /// <summary>
        /// Assigned only in the constructor, so an instance never changes its object number.
        /// </summary>
        private readonly int objectNumber;
        private int imageProperty;
        private int pdfImageFilterType;
        private int contentProperty;

        /// <summary>
        /// Clone constructor for indirect objects.
        /// </summary>
        /// <param name="pObj">Indirect object.</param>
        public PdfStream(PdfStream pObj) : base(pObj.pdfAssistantBase)
        {
            // A clone takes a new number from the shared assistant, so it never shares the
            // source's object number.
            objectNumber = pdfAssistantBase.NextObjectNumber();
            pdfType = pObj.pdfType;
            contentType = pObj.contentType;
            streamDataDiff = pObj.streamDataDiff;
            imageProperty = pObj.imageProperty;
            imageSize = pObj.imageSize;
            imagePaint = pObj.imagePaint;
            imageName = pObj.imageName;
            contentProperty = pObj.contentProperty;
            pdfParent = pObj.pdfParent;
            imageCount = pObj.imageCount;
            imageFont = pObj.imageFont;
            imageFont2 = pObj.imageFont2;
            pdfIndirect = pObj.pdfIndirect;
            imageSource = pObj.imageSource;
            speciallyImage = pObj.speciallyImage;
        }

        protected void WriteData(Stream stream)
        {
            // Zero or negative values write nothing. For example, an image property of 7 writes
            // the separator bytes followed by the bytes from ToBytes(7).
            int num = imageProperty;
            if (num <= 0) return;
            stream.Write(PdfContent.Separator, 0, PdfContent.Separator.Length);
            byte[] number = ToBytes(imageProperty);
            stream.Write(number, 0, number.Length);
        }

        protected internal void Condescend()
        {
            // Adds the linked stream's current size and type to this stream's size. For example,
            // 10 + 4 + 2 gives 16. Each call adds again, so two calls give 22. Nothing happens
            // when no stream is linked.
            if (imageArray != null) imageSize = imageSize + imageArray.Add() + imageArray.Tar();
        }

        public int Reach() => imageName;

        public string Production() => imageSource;

        public int Tar() => pdfType;

        public PdfRefer Use() => contentType;

        public PdfRefer Usage() => streamDataDiff;

        public int Add() => imageSize;

        public int Execution() => pdfImageFilterType;

        public int imageformat() => imageFormat;

        public int ImageProperty() => imageProperty;

        public PdfStream IncrementOverload() => imageArray;

        public int Allocation() => imageFont;

        public int Publish() => imageFont2;

        public int getPDF() => contentProperty;

        public PdfContent SpeciallyImage() => speciallyImage;

        public int ImagePaint() => imagePaint;

        public int ImageCount() => imageCount;

        public bool Contemplate() => isImage;

        public bool Background() => isImageMask;

        /// <summary>
        /// The Warning overloads are chosen by argument type. Each one stores into a different
        /// field.
        /// </summary>
        public void Warning(int imageName) => this.imageName = imageName;

        public void Warning(string imageSource) => this.imageSource = imageSource;

        public void Warning(PdfLexer imageBeginAppearanceStream) => this.imageBeginAppearanceStream = imageBeginAppearanceStream;

        /// <summary>
        /// Wraps the factory in a new PdfRefer built with this object's assistant, replacing any
        /// earlier content type reference.
        /// </summary>
        public void Warning(PdfFactory trueTypeFont) => contentType = new PdfRefer(pdfAssistantBase, trueTypeFont);

        public void Warning(PdfRefer contentType) => this.contentType = contentType;

        public void SetStreamDataDiff(PdfRefer streamDataDiff) => this.streamDataDiff = streamDataDiff;

        public void SetImageSize(int imageSize) => this.imageSize = imageSize;

        public void Increment(int imageFormat) => this.imageFormat = imageFormat;

        public void Registration(int pdfType) => this.pdfType = pdfType;

        public void SetImageProperty(int imageProperty) => this.imageProperty = imageProperty;

        /// <summary>
        /// Links the stream whose size and type Condescend adds into this one.
        /// </summary>
        public void Warning(PdfStream imageArray) => this.imageArray = imageArray;

        public void Create(int imageFont) => this.imageFont = imageFont;

        public void Test(int imageFont2) => this.imageFont2 = imageFont2;

        /// <summary>
        /// The argument is stored as the filter type, which Execution returns.
        /// </summary>
        public void Interface(int imageHeight) => pdfImageFilterType = imageHeight;

        public void SetContentProperty(int contentProperty) => this.contentProperty = contentProperty;

        public void Warning(PdfContent speciallyImage) => this.speciallyImage = speciallyImage;

        public void SetImagePaint(int imagePaint) => this.imagePaint = imagePaint;

        public void SetImageCount(int imageCount) => this.imageCount = imageCount;

        public void OCRFiltered(bool isImage) => this.isImage = isImage;

        /// <summary>
        /// Shares its name with the getter above. The bool argument selects this setter.
        /// </summary>
        public void Background(bool isImageMask) => this.isImageMask = isImageMask;

        /// <summary>
        /// Writes nothing to the stream for this object.
        /// </summary>
        public override void PdfWithChildren(Stream stream)
        {
        }
    }
}
