/*
 * Wraps a source string and a text extraction strategy for later opening. The constructor checks
 * both, resolves the string to a name through PdfTypeMapper and keeps the resulting identifier as
 * Value. CreateDocument then opens the source through PdfDocumentLoader with the stored strategy
 * and color space.
 */
using System;
using IronPdf.Editing;

namespace IronPdf.Extensions
{
    internal class PdfObjectProviderDocument : ProviderDocument
    {
        private readonly PdfObject _info;

        private readonly string _source;

        private readonly TextExtractionStrategy _strategy;

        private readonly ColorSpace _colorSpace;

        /// <summary>
        /// Passes a null color space, which is stored unchanged and handed on to the loader.
        /// </summary>
        public PdfObjectProviderDocument(string src, TextExtractionStrategy strategy) : this(src, strategy, null)
        {
        }
        public PdfObjectProviderDocument(string src, TextExtractionStrategy strategy, ColorSpace space)
        {
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }
            if (null == strategy)
            {
                throw new ArgumentNullException("strategy");
            }
            // A strategy whose color space is not valid is rejected before any field is set.
            if (!strategy.ValidColorSpace)
            {
                throw new ArgumentException("Invalid color space", "strategy");
            }
            PdfName name = PdfTypeMapper.GetName(src);
            _colorSpace = space;
            _strategy = strategy;
            _source = src;
            // CreateIdentifier takes the raw string as well as the resolved name, because its
            // parameter lookup is keyed by the normalized string.
            _info = PdfTypeMapper.CreateIdentifier(name, src);
        }

        public object Value
        {
            get { return _info; }
        }

        public SunBeamDocument CreateDocument()
        {
            // Each call opens the source again and returns a new document; the flag argument comes
            // from comparing an IntegerTable entry with zero.
            return new PdfObjectDocument(PdfDocumentLoader.Open(_source, IntegerTable.Get(1) != 0, _strategy, _colorSpace));
        }

        public static System.Collections.IEnumerable TypeValues
        {
            get
            {
                return PdfTypeMapper.ListTypeValues();
            }
        }
    }
}
