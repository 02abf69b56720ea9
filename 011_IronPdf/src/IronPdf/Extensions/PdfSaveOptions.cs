/*
 * Holds the settings read when saving a PDF: a protection value fetched on each read, plus a
 * signature's data, certificate, key and reason, each exposed through a read-only getter over a
 * private field.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class PdfSaveOptions : vswkxx
    {
        /// <summary>
        /// Not stored: every access calls vswqqf.ymnhmm(2) again and casts the result to vswkxm.
        /// </summary>
        public vswkxm Protection => ((vswkxm)vswqqf.ymnhmm(2));
        /// <summary>
        /// Returns the stored array itself rather than a copy, so element changes made by one
        /// caller are seen by every other reader.
        /// </summary>
        public byte[] SignatureData => signatureData;
        private byte[] signatureData;
        public vswleu SignatureCertificate => signatureCertificate;
        private vswleu signatureCertificate;
        public vswlif SignatureKey => signatureKey;
        private vswlif signatureKey;
        public string SignatureReason => signatureReason;
        private string signatureReason;
    }
}
