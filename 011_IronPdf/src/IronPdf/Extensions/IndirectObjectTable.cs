/*
 * Manages a document's indirect objects through the document's own collections. It adds and
 * removes objects; reads object numbers, generations and references; resolves an object through
 * the cross-reference data; and gets or sets the two identifier strings. AddObject and
 * RemoveObject both refuse objects owned by another document.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class IndirectObjectTable
    {
        private readonly ofotnq document;

        public string Identifier = "78E7F049_7075_43A6_969E_CC096B65DFC3";

        internal IndirectObjectTable(ofotnq document) => this.document = document;

        private Guid GuidFromString(string value)
        {
            // Input that is not exactly 16 characters long, including null, yields Guid.Empty.
            if (value == null || value.Length != 16)
            {
                return Guid.Empty;
            }

            StringBuilder a = new StringBuilder();

            for (var i = 0; i < 16; i++)
            {
                // Each character is cast to a byte, keeping only its low 8 bits, and written as
                // two uppercase hex digits. Sixteen characters give the 32 digits the Guid
                // constructor parses; a character with code 10 becomes "0A".
                a.Append(String.Format("{0:X2}", (byte)value[i]));
            }

            return new Guid(a.ToString());
        }

        public void AddObject(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            // An object with no owner is taken over by this document, and one already owned here
            // is accepted as is.
            if (pdfObject.hkgqgs == null)
            {
                pdfObject.jdtlin = document;
            }
            else
            {
                if (pdfObject.hkgqgs != document)
                {
                    throw new InvalidOperationException("Cannot add foreign pdfObject.");
                }
            }

            // The object joins the collection only after the ownership check has passed, so a
            // rejected object leaves the collection unchanged.
            document.qxighd.Add(pdfObject);
        }

        public T CreateObject<T>()
            where T : ofotof
        {
            return default(T);
        }

        /// <summary>
        /// The static getters throw ArgumentNullException for null and otherwise read the object's
        /// own fields, so they need no table instance.
        /// </summary>
        public static int GetObjectNumber(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            return pdfObject.hkgqgs;
        }

        public ofotof[] CollectObjects(ofotof pdfObject) => udklyw(pdfObject, 3);

        public ofotof GetObject(ofotog objectId) => document.qxighd[objectId].qxsmqt;

        public static ofotog GetObjectId(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            return pdfObject.hkgqgs;
        }

        public static int GetGenerationNumber(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            return pdfObject.hkgqgt;
        }

        public static ofotsd GetReference(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            return pdfObject.hkgqgs;
        }

        public ofotof ResolveObject(ofotof pdfObject)
        {
            // Returns null when the cross-reference lookup yields no entry, and otherwise that
            // entry's qxsmqt.
            var a = document.bbusnx.kdfouj(pdfObject.hkgqgs)[pdfObject.hkgqgs];

            if (a != null)
            {
                return a.qxsmqt;
            }

            return null;
        }

        public void RemoveObject(ofotof pdfObject)
        {
            if (pdfObject == null)
            {
                throw new ArgumentNullException("pdfObject");
            }

            // Removal requires the object to be owned by this document. Unowned and foreign
            // objects throw before the collection is touched.
            if (pdfObject.hkgqgs == null)
            {
                throw new InvalidOperationException("Cannot remove unparented pdfObject.");
            }

            if (pdfObject.hkgqgs != document)
            {
                throw new InvalidOperationException("Cannot remove foreign pdfObject.");
            }

            document.qxighd.cuvlfy(pdfObject.hkgqgs);
        }

        public ofotrd ReferenceTable => document.bbusnx;

        public ofotrl Trailer => document.bbusnx;

        /// <summary>
        /// Null or wrong-length identifiers give Guid.Empty rather than throwing.
        /// </summary>
        public Guid FirstGuid => GuidFromString(document.qxighj.fqrinl(0));

        /// <summary>
        /// Index 0 of qxighj holds the first identifier and index 1 the second; the setters write
        /// straight back to it.
        /// </summary>
        public string FirstId { get => document.qxighj.fqrinl(0); set => document.qxighj.fqrinl(0, value); }

        public Guid SecondGuid => GuidFromString(document.qxighj.fqrinl(1));

        public string SecondId { get => document.qxighj.fqrinl(1); set => document.qxighj.fqrinl(1, value); }
    }
}
