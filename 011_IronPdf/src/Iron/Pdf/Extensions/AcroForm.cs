/*
 * Builds a mutable, list-backed collection of form fields from a native array of field handles,
 * offering list operations plus lookup by name. The constructor copies formCount pointers out of
 * unmanaged memory and wraps each one in a FormFieldObject bound to the client. It then converts
 * each wrapper to a typed field according to its FormType string. Every list member delegates to
 * the private _list, so fields added later through Add or Insert are handled the same as parsed
 * ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Exceptions;
using IronSoftware.Forms;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
    public class AcroForm : IFormFieldCollection
    {
        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use the newer Form API IronSoftware.IFormFieldCollection. You may access this collection directly.")]
        public List<IFormField> FieldCollection => _list;

        /// <summary>
        /// Sole backing store; FieldCollection returns this same instance, so edits made through it
        /// show up in the collection.
        /// </summary>
        private List<IFormField> _list = new List<IFormField>();

        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AcroForm(BrilaLioClient client, BrilaLioDocumentId document, IntPtr formFieldArrayPointer, int formCount, bool clearObject = true)
        {
            // No elements detected?
            if (formCount == 0 || formFieldArrayPointer == IntPtr.Zero) return; // just exit...

            IntPtr[] Forms = new IntPtr[formCount];
            // Reads formCount pointers starting at formFieldArrayPointer, so that block must hold
            // at least that many handles.
            Marshal.Copy(formFieldArrayPointer, Forms, 0, formCount);

            for (int i = 0; i < formCount; i++)
            {
                var obj = new FormFieldObject(document, Forms[i]);
                // Every wrapper receives the same client reference that was passed to the
                // constructor.
                obj.Client = client;

                IFormField formField = null;
                // Any type other than the three listed leaves formField null, so that field is
                // skipped rather than added.
                switch (obj.FormType)
                {
                    case "TextField":
                        formField = new TextFormField(obj);
                        break;
                    case "ComboBox":
                        formField = new ComboboxFormField(obj);
                        break;
                    case "RadioButton":
                    {
                        // A radio button flagged RadioSelected becomes a radio field, and one
                        // lacking the Button flag becomes a checkbox. One with Button set and
                        // RadioSelected unset is not added.
                        if (obj.FormFlags.HasFlag(PdfFormFieldFlags.RadioSelected))
                            formField = new RadioFormField(obj);
                        else if (!obj.FormFlags.HasFlag(PdfFormFieldFlags.Button))
                            formField = new CheckboxFormField(obj);
                    }
                        break;
                }

                if (formField != null) Add(formField);
            }

            // The early return above exits before this point, so the native array is freed only
            // when at least one handle was processed and clearObject is true.
            if (clearObject) PdfiumInterop.FreeBytes(formFieldArrayPointer, 0);
        }

        public IEnumerator<IFormField> GetEnumerator() => _list.GetEnumerator();


        /// <summary>
        /// Seeds with 1247 and XORs in each field's hash, so the result does not depend on field
        /// order. An empty collection yields 1247, and two fields with equal hashes cancel each
        /// other out.
        /// </summary>
        public override int GetHashCode()
        {
            var rawHash = 1247;
            foreach (var hash in this.Select(x => x.GetHashCode()))
                rawHash ^= hash;

            return rawHash;
        }


        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(IFormField item) => _list.Add(item);

        public void Clear() => _list.Clear();

        public bool Contains(IFormField item) => _list.Contains(item);

        public void CopyTo(IFormField[] array, int arrayIndex) => _list.CopyTo(array, arrayIndex);

        /// <summary>
        /// Tries to locate a form field with a given name.
        /// </summary>
        /// <param name="name">The name or full-name of the field</param>
        /// <returns>IFormField</returns>
        public IFormField FindFormField(string name)
        {
            // A FullName match wins over a Name match, and both sides are trimmed, so " Total "
            // finds "Total". A null name throws from Trim before any field is compared.
            var field = _list.FirstOrDefault(x => x.FullName.Trim() == name.Trim()) ??
                        _list.FirstOrDefault(x => x.Name.Trim() == name.Trim());
            if (field != null) return field;

            throw new IronPdfInputException($"Could not locate a form field named {name}. See https://docs.example/how-to/get-and-set-form-input-fields/");
        }

        /// <summary>
        /// Locates a given form field in the first document.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use FindFormField(). Alternatively, you may use LINQ in order to locate a form.")]
        public IFormField GetField(string fieldName) => FindFormField(fieldName);

        /// <summary>
        /// Locates a given form field in the first document and renames it.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use the newer Form API in combination with LINQ to locate a form.")]
        public IFormField RenameField(string originalName, string newName)
        {
            // Matches on Name only, not FullName. When nothing matches, First throws
            // InvalidOperationException instead of the input exception that FindFormField uses.
            var field = _list.First(x => x.Name.Trim() == originalName.Trim());
            field.Name = newName;
            return field;
        }

        public bool Remove(IFormField item) => _list.Remove(item);

        public int Count => _list.Count;
        /// <summary>
        /// The collection is always writable, and no member here rejects an edit.
        /// </summary>
        public bool IsReadOnly => false;
        public int IndexOf(IFormField item) => _list.IndexOf(item);

        public void Insert(int index, IFormField item) => _list.Insert(index, item);

        public void RemoveAt(int index) => _list.RemoveAt(index);

        public IFormField this[int index]
        {
            get => _list[index];
            set => _list[index] = value;
        }
    }
}
