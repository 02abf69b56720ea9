/*
 * Fluent extension methods that check their arguments, write metadata values onto a PdfDocument
 * and return the same instance so calls can be chained. Each method throws ArgumentNullException
 * for a null document before touching it, and every string setter also rejects a null value, while
 * SetCreationDate accepts null. StampAssemblyMetaData reads attributes from an assembly by
 * reflection into a MetadataAttributeBuilder stored on the document. The methods share no state
 * beyond the document itself, so calling ClearMetaData after StampAssemblyMetaData removes the
 * assembly name that stamping added to MetaData but leaves AssemblyInfo in place.
 */
using System;
using System.Linq;
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static partial class PdfDocumentMetaDataExtensions
    {
        /// <summary>
        /// Empties MetaData and then adds a single entry back, so the collection is not left empty
        /// afterward.
        /// </summary>
        public static T ClearMetaData<T>(this T pdfDocument) where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83942), 1448));
            }
            pdfDocument.MetaData.Clear();
            pdfDocument.MetaData.Add(StringDecoder.Decode(StringOffsets.Get(83960), 1449));
            return pdfDocument;
        }

        /// <summary>
        /// The generic T keeps the caller's concrete document type, so chained calls can still use
        /// members of a subclass.
        /// </summary>
        public static T StampAssemblyMetaData<T>(this T pdfDocument, Assembly assembly) where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83964), 908));
            }
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }
            // The full name is added even when the product attribute is absent; in that case the
            // method returns early and AssemblyInfo keeps its previous value.
            pdfDocument.MetaData.Add(assembly.FullName);

            AssemblyProductAttribute[] array = assembly.GetCustomAttributes<AssemblyProductAttribute>().ToArray();
            if (array == null || array.Length <= 0)
            {
                return pdfDocument;
            }

            // Only the first attribute of each kind is used, and a missing file version or
            // description leaves that builder property at its default.
            MetadataAttributeBuilder metadataAttributeBuilder = new MetadataAttributeBuilder();
            metadataAttributeBuilder.Name = array[0].Product;

            AssemblyFileVersionAttribute[] array2 = assembly.GetCustomAttributes<AssemblyFileVersionAttribute>().ToArray();
            if (array2 != null && array2.Length > 0)
            {
                metadataAttributeBuilder.StampFileVersion = array2[0].Version;
            }

            AssemblyDescriptionAttribute[] array3 = assembly.GetCustomAttributes<AssemblyDescriptionAttribute>().ToArray();
            if (array3 != null && array3.Length > 0)
            {
                metadataAttributeBuilder.StampDescription = array3[0].Description;
            }

            // Replaces any AssemblyInfo set by an earlier stamp.
            pdfDocument.AssemblyInfo = metadataAttributeBuilder;
            return pdfDocument;
        }

        public static T SetTitle<T>(this T pdfDocument, string title) where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83847), 1452));
            }
            if (title == null)
            {
                throw new ArgumentNullException("title");
            }
            pdfDocument.Title = title;
            return pdfDocument;
        }

        /// <summary>
        /// With the default empty producer the null check passes, and PdfText.Create receives a
        /// length of 0 + 26 = 26.
        /// </summary>
        public static T SetProducer<T>(this T pdfDocument, string producer = "") where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83810), 1453));
            }
            if (producer == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83828), 1454));
            }
            pdfDocument.Producer = PdfText.Create(producer, producer.Length + 26);
            return pdfDocument;
        }

        public static T SetSubject<T>(this T pdfDocument, string subject) where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83785), 1455));
            }
            if (subject == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83747), 1147));
            }
            pdfDocument.Subject = subject;
            return pdfDocument;
        }

        /// <summary>
        /// Null is allowed and stored as given, unlike the string setters above.
        /// </summary>
        public static T SetCreationDate<T>(this T pdfDocument, DateTime? creationDate) where T : PdfDocument
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringOffsets.Get(83738), 1458));
            }
            pdfDocument.CreationDate = creationDate;
            return pdfDocument;
        }
    }
}
