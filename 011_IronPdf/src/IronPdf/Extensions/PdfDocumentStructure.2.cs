/*
 * Holds the eight dictionaries that make up a PDF document's top-level structure: root, info,
 * pages, page labels, AcroForm, outlines, names and metadata. They can be supplied directly or
 * read from a nine-slot array whose first slot must carry number 0. ToPdfObject writes them back
 * out in that same slot order. All fields are readonly, so an instance never changes after
 * construction.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class PdfDocumentStructure : PdfObject
    {
        private readonly PdfDictionary _Root;
        private readonly PdfDictionary _Info;
        private readonly PdfDictionary _Pages;
        private readonly PdfDictionary _PageLabels;
        private readonly PdfDictionary _AcroForm;
        private readonly PdfDictionary _Outlines;
        private readonly PdfDictionary _Names;
        private readonly PdfDictionary _Metadata;

        /// <summary>
        /// Stores each argument as given, null included; the parameter order here (pages second)
        /// differs from the slot order used by the array form.
        /// </summary>
        public PdfDocumentStructure(PdfDictionary root, PdfDictionary pages, PdfDictionary names, PdfDictionary info, PdfDictionary outlines, PdfDictionary acroForm, PdfDictionary pageLabels, PdfDictionary metadata)
        {
            _Root = root;
            _Pages = pages;
            _Names = names;
            _Info = info;
            _Outlines = outlines;
            _AcroForm = acroForm;
            _PageLabels = pageLabels;
            _Metadata = metadata;
        }

        public PdfDocumentStructure(PdfArray Dictionary)
        {
            // Slot 0 acts as a marker: its object's Number must be 0 before any other slot is
            // read, otherwise an ArgumentException with a resource message is raised.
            if (((PdfString)Dictionary[0])._PdfObject.Number == 0)
            {
                _Root = ((PdfString)Dictionary[1])._PdfObject;
            }
            else
            {
                throw new ArgumentException(new StringResources("Str.DocumentStructure.EXC").Str);
            }
            // Slots map as 1 Root, 2 Info, 3 Outlines, 4 PageLabels, 5 AcroForm, 6 Pages, 7 Names,
            // 8 Metadata; each element is cast to PdfString, so an element of another type throws
            // InvalidCastException.
            _Info = ((PdfString)Dictionary[2])._PdfObject;
            _Pages = ((PdfString)Dictionary[6])._PdfObject;
            _Outlines = ((PdfString)Dictionary[3])._PdfObject;
            _PageLabels = ((PdfString)Dictionary[4])._PdfObject;
            _AcroForm = ((PdfString)Dictionary[5])._PdfObject;
            _Names = ((PdfString)Dictionary[7])._PdfObject;
            _Metadata = ((PdfString)Dictionary[8])._PdfObject;
        }

        /// <summary>
        /// Root dictionary of the PDF
        /// </summary>
        public PdfDictionary Root
        {
            get { return _Root; }
        }
        /// <summary>
        /// Information dictionary of the PDF
        /// </summary>
        public PdfDictionary Info
        {
            get { return _Info; }
        }
        /// <summary>
        /// AcroForm dictionary of PDF.
        /// </summary>
        public PdfDictionary AcroForm
        {
            get { return _AcroForm; }
        }
        /// <summary>
        /// Page labels of the document
        /// </summary>
        public PdfDictionary PageLabels
        {
            get { return _PageLabels; }
        }
        /// <summary>
        /// Pages dictionary of the document
        /// </summary>
        public PdfDictionary Pages
        {
            get { return _Pages; }
        }
        /// <summary>
        /// Outlines of the document
        /// </summary>
        public PdfDictionary Outlines
        {
            get {  return _Outlines; }         
        }
        public PdfDictionary Names
        {
            get { return _Names; }
        }
        public PdfDictionary Metadata
        {
            get { return _Metadata; }
        }

        public override PdfObjectStruct ToPdfObject()
        {
            // This order must mirror the indices read by the array constructor; for example,
            // swapping the Outlines and PageLabels entries here would put each dictionary into the
            // other's field when the array is read back.
            PdfObject[] body = new PdfObject[]
            {
                new PdfString(0),
                new PdfString(Root),
                new PdfString(Info),
                new PdfString(Outlines),
                new PdfString(PageLabels),
                new PdfString(AcroForm),
                new PdfString(Pages),
                new PdfString(Names),
                new PdfString(Metadata)
            };
            return new PdfArrayStruct(body);
        }
    }
}
