/*
 * Defines option and factory types for PDF signing. An options object carries an embedded-resource
 * type. Abstract bases hand out concrete signing-mode and signature objects through static
 * methods, and a signature object pairs a settable hash algorithm with an abstract SignPdfStream
 * operation.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PdfEmbeddedResourceOptions
    {
        /// <summary>
        /// Leaves EmbeddedResourceType at the enum's default value, since no assignment happens
        /// here.
        /// </summary>
        internal PdfEmbeddedResourceOptions()
        {
        }

        public PdfEmbeddedResourceOptions(
            PdfEmbeddedResourceType embeddedResourceType
            )
        {
            EmbeddedResourceType = embeddedResourceType;
        }

        [Obsolete("Must not specify an embedding option anymore.")]
        public PdfEmbeddedResourceOptions(
            bool applyAllSigningsEmbedding
            )
        {
            // Whatever flag is passed, this overload yields the AppendOnly type.
            EmbeddedResourceType = PdfEmbeddedResourceType.AppendOnly;
        }

        [Obsolete("Must not specify an embedding option anymore.")]
        public PdfEmbeddedResourceOptions(
            PdfEmbeddedResourceType embeddedResourceType,
            bool applyAllSigningsEmbedding
            )
        {
            EmbeddedResourceType = embeddedResourceType;
        }

        /// <summary>
        /// Returns false regardless of which constructor built the instance.
        /// </summary>
        public bool ApplyAllSigningsEmbedding { get => false; }

        public PdfEmbeddedResourceType EmbeddedResourceType { get; }

        /// <summary>
        /// Each read builds a fresh instance, so two reads never return the same reference.
        /// </summary>
        public static PdfEmbeddedResourceOptions AppendIfEmbeddedResourcesExists { get => new PdfEmbeddedResourceOptions(PdfEmbeddedResourceType.AppendIfExists); }
        public static PdfEmbeddedResourceOptions AppendOnly { get => new PdfEmbeddedResourceOptions(PdfEmbeddedResourceType.AppendOnly); }
    }

    internal class PdfSigningModeType
    {
        /// <summary>
        /// Being internal, this constructor keeps direct construction and subclassing within this
        /// assembly.
        /// </summary>
        internal PdfSigningModeType()
        {
        }

        public static PdfSigningModeType Default()
        {
            return new DefaultPdfSigningMode();
        }
    }

    internal abstract class AIPdfSignatureBase
    {
        /// <summary>
        /// Backing field for HashAlgorithm, holding the enum default until assigned.
        /// </summary>
        private PdfHashAlgorithmType _hashAlgorithm;
        public abstract void SignPdfStream(System.IO.Stream infile);
        internal AIPdfSignatureBase()
        {
        }
        /// <summary>
        /// Builds a new WindowsCertificateSignature on every call.
        /// </summary>
        public static AIPdfSignatureBase WindowsCertificate()
        {
            return new WindowsCertificateSignature();
        }
        public PdfHashAlgorithmType HashAlgorithm
        {
            get
            {
                return _hashAlgorithm;
            }
            set
            {
                _hashAlgorithm = value;
            }
        }
    }

    internal abstract class PdfSigningImplementsBase
    {
        protected PdfSigningImplementsBase()
        { }
    }
}
