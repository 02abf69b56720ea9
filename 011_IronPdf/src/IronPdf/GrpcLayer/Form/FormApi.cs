/*
 * Sends form operations on a PDF held by the remote service: flattening, reading fields, renaming,
 * setting values, fonts and the read-only flag. Every method gets a client from
 * Access.EnsureConnection and sends the document id. An Exception case in the result's oneof is
 * mapped to a local exception and thrown. GetForm builds on GetProtoForm: it fetches the raw field
 * messages in one call, then picks a converter for each field by its type. Each converted field is
 * handed the same document id.
 */
using IronPdf.Forms;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.HeaderFooter;
using ObviLia.Proto;
using System.Collections.Generic;
using System.Linq;
using FormField = IronPdf.Forms.FormField;
using ProtoFormField = ObviLia.Proto.FormField;

namespace IronPdf.GrpcLayer.Form
{
    internal static class FormApi
    {
        /// <summary>
        /// A null pageIndexes leaves the PageIndexes list empty; no page numbers are sent then.
        /// </summary>
        internal static void FlattenPdfFrom(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes = null)
        {
            var client = Access.EnsureConnection();

            var request = new FlattenFormRequest
            {
                Document = pdfDocumentId.ToProto(),
            };
            if (pageIndexes != null)
            {
                request.PageIndexes.AddRange(pageIndexes);
            }
            var result = client.PdfDocument_Form_FlattenForm(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// Check boxes, text fields and combo boxes get their own converters. Every other type
        /// falls back to a plain FormField, so new remote types still convert without error.
        /// </summary>
        internal static List<FormField> GetForm(PdfDocumentId pdfDocumentId)
        {
            return GetProtoForm(pdfDocumentId).Select(x =>
            {
                var type = x.Type.FromProto();

                return type switch
                {
                    FormFieldTypes.CheckBox => x.FromProtoToCheckBoxField(pdfDocumentId),
                    FormFieldTypes.TextField => x.FromProtoToTextField(pdfDocumentId),
                    FormFieldTypes.ComboBox => x.FromProtoToComboBoxField(pdfDocumentId),
                    _ => x.FromProtoToFormField(pdfDocumentId)
                };
            }).ToList();
        }

        /// <summary>
        /// Returns the raw field messages as a new list, copied from the result's repeated field by
        /// ToList.
        /// </summary>
        internal static List<ProtoFormField> GetProtoForm(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();

            var request = new GetFormRequest
            {
                Document = pdfDocumentId.ToProto(),
            };
            var result = client.PdfDocument_Form_GetForm(request);

            if (result.ResultOrExceptionCase == GetFormResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }

            // Fields come back in the order the server lists them.
            return result.Result.FormFields.ToList();
        }

        /// <summary>
        /// Fields are addressed by name. The current and new names are sent as given, with no check
        /// here.
        /// </summary>
        internal static void RenameField(PdfDocumentId pdfDocumentId, string currentFieldName, string newFieldName)
        {
            var client = Access.EnsureConnection();

            var request = new RenameFieldRequest
            {
                Document = pdfDocumentId.ToProto(),
                CurrentFieldName = currentFieldName,
                NewFieldName = newFieldName,
            };
            var result = client.PdfDocument_Form_RenameField(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// The value is always sent as a string, whatever the field's type.
        /// </summary>
        internal static void SetFieldValue(PdfDocumentId pdfDocumentId, string fieldName, string value)
        {
            var client = Access.EnsureConnection();

            var request = new SetFromFieldValueRequest
            {
                Document = pdfDocumentId.ToProto(),
                FieldName = fieldName,
                FormFieldValue = value,
            };
            var result = client.PdfDocument_Form_SetFieldValue(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// The font enum is converted through ToProto. The size is passed unchanged, with no bounds
        /// check.
        /// </summary>
        internal static void SetTextFieldFont(PdfDocumentId pdfDocumentId, string textFieldName, Font.FontTypes font, int fontSize)
        {
            var client = Access.EnsureConnection();

            var request = new SetFromFieldFontRequest
            {
                Document = pdfDocumentId.ToProto(),
                FieldName = textFieldName,
                FontType = font.ToProto(),
                FontSize = fontSize
            };
            var result = client.PdfDocument_Form_SetFieldFont(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// The named field is set to the isReadOnly value in one unary call.
        /// </summary>
        internal static void SetFormFieldIsReadonly(PdfDocumentId pdfDocumentId, string textFieldName, bool isReadOnly)
        {
            var client = Access.EnsureConnection();

            var request = new SetFormFieldIsReadOnlyRequest
            {
                Document = pdfDocumentId.ToProto(),
                FieldName = textFieldName,
                IsReadOnly = isReadOnly
            };
            var result = client.PdfDocument_Form_SetFormFieldIsReadOnly(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }
    }
}
