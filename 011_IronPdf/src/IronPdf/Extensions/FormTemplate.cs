/*
 * Builds a reusable PDF form XObject over a fixed view box and tracks its drawing lifecycle in
 * formState. Attaching a graphics context starts drawing, and CompleteDrawing runs the OnComplete
 * hook and then marks the form Finished. Fonts, images and nested forms used while drawing are
 * resolved through the owning document's context and then added to this form's resource
 * dictionary. Adding a resource returns the name that content refers to. The form object is added
 * to the document's object table lazily, on first access through PdfForm or Resources.
 */
using System;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    class FormTemplate : ImageBase, IResourceContainer
    {
        private PdfRect boundingBox;
        private PdfDocument document;
        private PdfRect viewBox;
        /// <summary>
        /// Defaults to NotTemplate (0) when the protected constructor is used. The public
        /// constructors overwrite it from the numeric table.
        /// </summary>
        internal FormTemplate.FormState formState;
        internal PdfFormXObject pdfForm;
        internal Matrix transform;
        internal DrawingContext graphics;
        internal ContentRenderer renderer;
        protected FormTemplate()
        {
        }

        /// <summary>
        /// The view box size is checked before the document. A box whose width or height is below
        /// the table threshold throws ArgumentNullException, even when the document is also null.
        /// </summary>
        public FormTemplate(PdfDocument document, PdfRect viewBox)
        {
            if (viewBox.Height < NumericTable.GetDouble(25) || viewBox.Width < NumericTable.GetDouble(25)) throw new ArgumentNullException(StringTable.Get(407290), StringTable.Get(407282));
            if (document == null) throw new ArgumentNullException(StringTable.Get(407084), StringTable.Get(407075));
            formState = (FormTemplate.FormState)NumericTable.GetInt(1);
            this.document = document;
            pdfForm = new PdfFormXObject(document, this);
            this.viewBox = viewBox;
            // Writes the view box into the form dictionary under a table-named key. The size
            // properties below read the same viewBox field.
            PdfRectangle box = new PdfRectangle(viewBox);
            ((PdfDictionaryBase)pdfForm).Elements.SetValue(StringTable.Get(407161), box);
        }

        /// <summary>
        /// Places the box at a table-supplied origin using the given size; the same applies to the
        /// width/height overload.
        /// </summary>
        public FormTemplate(PdfDocument document, PdfSize size) : this(document, new PdfRect(NumericTable.GetDouble(17), NumericTable.GetDouble(17), size.Width, size.Height))
        {
        }

        public FormTemplate(PdfDocument document, PdfUnit width, PdfUnit height) : this(document, new PdfRect(NumericTable.GetDouble(17), NumericTable.GetDouble(17), (double)width, (double)height))
        {
        }

        /// <summary>
        /// These explicit interface members only forward to the internal methods below, so both
        /// entry points behave identically.
        /// </summary>
        string IResourceContainer.GetFontName(FontSpec font, out PdfFont pdfFont)
        {
            return GetFontName(font, out pdfFont);
        }

        string IResourceContainer.GetFontName(string name, byte[] fontData, out PdfFont pdfFont)
        {
            return GetFontName(name, fontData, out pdfFont);
        }

        string IResourceContainer.GetFormName(FormTemplate form)
        {
            return GetFormName(form);
        }

        string IResourceContainer.GetImageName(ImageBase image)
        {
            return GetImageName(image);
        }

        PdfResources IResourceContainer.Resources
        {
            get
            {
                return Resources;
            }
        }

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Instances left in NotTemplate cannot draw. Attaching fails when the state equals either
        /// of two table values. Otherwise the state is switched to another table value and the
        /// context is kept until CompleteDrawing.
        /// </summary>
        internal void AttachGraphics(DrawingContext graphics)
        {
            if (formState == FormTemplate.FormState.NotTemplate) throw new NotImplementedException(StringTable.Get(407155));
            if ((int)formState == NumericTable.GetInt(7)) throw new InvalidOperationException(StringTable.Get(405938));
            if ((int)formState == NumericTable.GetInt(18)) throw new InvalidOperationException(StringTable.Get(405984));
            formState = (FormTemplate.FormState)NumericTable.GetInt(7);
            this.graphics = graphics;
        }

        internal virtual void OnComplete()
        {
        }

        internal string GetFontName(FontSpec font, out PdfFont pdfFont)
        {
            pdfFont = document.Context.GetFont(font);
            // Each lookup first goes through the document context, and only then is the object
            // registered in this form's resources. The returned string is the resource name for
            // use in content.
            return Resources.AddResource(pdfFont);
        }

        internal string GetFontName(string name, byte[] fontData, out PdfFont pdfFont)
        {
            pdfFont = document.Context.GetFontByName(name, fontData);
            return Resources.AddResource(pdfFont);
        }

        internal string GetFormName(FormTemplate form)
        {
            PdfFormXObject formObject = document.Context.GetForm(form);
            return Resources.AddResource(formObject);
        }

        internal string GetImageName(ImageBase image)
        {
            PdfImage pdfImage = document.Context.GetImage(image);
            return Resources.AddResource(pdfImage);
        }

        internal string TryGetFontName(string name, out PdfFont pdfFont)
        {
            // Unlike the other lookups, no font data is supplied. When the name is unknown, the
            // result is null and the resources are not touched.
            pdfFont = document.Context.GetFontByName(name);
            string resourceName = null;
            if (pdfFont != null)
            {
                resourceName = Resources.AddResource(pdfFont);
            }

            return resourceName;
        }

        internal ColorMode ColorMode
        {
            get
            {
                // A form with no document reports a table-supplied color mode instead of reading
                // the context.
                if (document == null) return (ColorMode)NumericTable.GetInt(0);
                return document.Context.ColorMode;
            }
        }

        internal bool IsTemplate
        {
            get
            {
                // The unsigned comparison treats any state above the table value as a template.
                return (uint)formState > (uint)NumericTable.GetInt(0);
            }
        }

        internal PdfDocument Document
        {
            get
            {
                return document;
            }
        }

        internal PdfFormXObject PdfForm
        {
            get
            {
                // A form without a reference has not been added to the document yet, so the first
                // read of this property (or of Resources) registers it. Later reads return the
                // same object without adding it again.
                if (((PdfObjectBase)pdfForm).Reference == null)
                {
                    document.ObjectTable.Add((PdfObjectBase)pdfForm);
                }

                return pdfForm;
            }
        }

        internal PdfResources Resources
        {
            get
            {
                return PdfForm.Resources;
            }
        }

        public void CompleteDrawing()
        {
            // Returns quietly when the state equals a table value, so a repeated call is a no-op
            // in that state.
            if ((int)formState == NumericTable.GetInt(18)) return;
            if (formState == FormTemplate.FormState.NotTemplate) throw new InvalidOperationException(StringTable.Get(405804));
            // The hook runs before graphics is cleared, so overrides can still use the attached
            // context.
            OnComplete();
            graphics = null;
            formState = FormTemplate.FormState.Finished;
        }

        public PdfRect BoundingBox
        {
            get
            {
                return boundingBox;
            }

            set
            {
                boundingBox = value;
            }
        }

        public override double HorizontalResolution
        {
            get
            {
                // Both resolutions come from the same table entry.
                return NumericTable.GetDouble(29);
            }
        }

        public override int PixelWidth
        {
            get
            {
                // The cast truncates toward zero, so a 100.7-point width reports 100 pixels.
                return (int)viewBox.Width;
            }
        }

        public override int PixelHeight
        {
            get
            {
                return (int)viewBox.Height;
            }
        }

        public override double PointWidth
        {
            get
            {
                return viewBox.Width;
            }
        }

        public override double PointHeight
        {
            get
            {
                return viewBox.Height;
            }
        }

        public override PdfSize Size
        {
            get
            {
                return viewBox.Size;
            }
        }

        public virtual Matrix Transform
        {
            get
            {
                return transform;
            }

            set
            {
                // Setting the transform is refused when the state equals a table value.
                if ((int)formState == NumericTable.GetInt(18)) throw new InvalidOperationException(StringTable.Get(405852));
                transform = value;
            }
        }

        public override double VerticalResolution
        {
            get
            {
                return NumericTable.GetDouble(29);
            }
        }

        public PdfRect ViewBox
        {
            get
            {
                return viewBox;
            }
        }

        internal enum FormState : int
        {
            NotTemplate = 0,
            Created = 1,
            Drawing = 2,
            Finished = 3,
        }
    }
}
