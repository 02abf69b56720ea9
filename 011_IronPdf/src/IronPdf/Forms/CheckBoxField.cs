/*
 * Adapts the checkbox form field base type to the older checkbox API, kept only for compatibility.
 * It can wrap an existing field object or be built from a document id, object number, name, value,
 * rotation and bounds, and its write-only BooleanValue stores the flag as text in Value.
 */
using IronSoftware;
using IronSoftware.Forms;

namespace IronPdf.Forms
{
    /// <summary>
    ///     Representation of A Checkbox form field in a <see cref="PdfDocument"></see>.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Bindable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("Please use the newer Form API PdfDocument.Form.FieldCollection IronSoftware.Forms.CheckboxFormField", false)]
    public class CheckBoxField : CheckboxFormField
    {
        /// <summary>
        /// Passes the existing field object straight to the base; no document id or object number
        /// is set here.
        /// </summary>
        private CheckBoxField(IFormFieldObject iFormFieldObject) : base(iFormFieldObject)
        {
        }

        /// <summary>
        /// Parameters arrive with rotation before value, but the base call takes value before
        /// rotation.
        /// </summary>
        internal CheckBoxField(BrilaLioDocumentId PdfDocumentId, uint ObjNum, string name, int rotation, string value,
            double left, double top,
            double bottom, double right) : base(name, value, rotation, left, top, bottom, right)
        {
            // Records which document and object number this field belongs to.
            this.PdfDocumentId = PdfDocumentId;
            this.ObjNum = ObjNum;
        }

        /// <summary>
        ///     Get or set the Checkbox value as a boolean
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Please use the newer Form API PdfDocument.Form.FieldCollection", false)]
        public bool BooleanValue
        {
            // Write-only; bool.ToString turns true into "True" and false into "False".
            set => Value = value.ToString();
        }
    }
}
