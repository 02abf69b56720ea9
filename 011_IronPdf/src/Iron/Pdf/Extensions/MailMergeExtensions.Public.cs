/*
 * Produces a PDF report as BinaryData from a Word document given as a path, a byte array or a
 * stream, optionally merged with a recipients data model. Each overload delegates to a
 * PdfReportExtendedGenerator. Any failure is rethrown as a plain Exception whose message puts the
 * inner message between fixed text, with the original kept as InnerException. The non-generic
 * synchronous overloads share the generator built in the constructor, while the async and generic
 * overloads create a new one per call.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    #region Classes

    internal class PdfReportGenerator
    {
        #region Fields

        readonly PdfReportExtendedGenerator _ReportExtendedGenerator;

        #endregion Fields

        #region Constructors

        public PdfReportGenerator()
            : base()
        {
            _ReportExtendedGenerator = new PdfReportExtendedGenerator();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// This method contains no await, so it runs synchronously on the caller's thread. A
        /// wrapped exception is not thrown at the call; it is stored in the returned Task and
        /// raised when that Task is awaited.
        /// </summary>
        public async Task<BinaryData> GenerateAsync(string WordDocumentPath)
        {
            try
            {
                var pdfReportGenerator = new PdfReportExtendedGenerator();
                var pdfReport = pdfReportGenerator.GenerateReport(WordDocumentPath);
                return pdfReport;
            }
            catch (Exception exp)
            {
                // The original exception type is available only through InnerException of this
                // wrapper.
                throw new Exception(vmgelx.dkqlkl(56329) + exp.Message + vmgelx.dkqlkl(56382), exp);
            }
        }

        /// <summary>
        /// Runs synchronously in the same way as the path-only async overload, and passes
        /// recipientsData unchanged to the generic GenerateReport.
        /// </summary>
        public async Task<BinaryData> GenerateAsync<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string WordDocumentPath)
        {
            try
            {
                var pdfReportGenerator = new PdfReportExtendedGenerator();
                var pdfReport = pdfReportGenerator.GenerateReport<TRecipientsDataModel>(recipientsData, WordDocumentPath);
                return pdfReport;
            }
            catch (Exception exp)
            {
                throw new Exception(vmgelx.dkqlkl(56376) + exp.Message + vmgelx.dkqlkl(56298), exp);
            }
        }

        public BinaryData Generate(string WordDocumentPath)
        {
            try
            {
                // Uses the generator instance held in the field, so repeated calls on one
                // PdfReportGenerator share it.
                var pdfReport = _ReportExtendedGenerator.GenerateReport(WordDocumentPath);
                return pdfReport;
            }
            catch (Exception exp)
            {
                throw new Exception(vmgelx.dkqlkl(56308) + exp.Message + vmgelx.dkqlkl(56219), exp);
            }
        }

        public BinaryData Generate(byte[] WordDocumentBytes)
        {
            try
            {
                var pdfReport = _ReportExtendedGenerator.GenerateReport(WordDocumentBytes);
                return pdfReport;
            }
            catch (Exception exp)
            {
                throw new Exception(vmgelx.dkqlkl(56186) + exp.Message + vmgelx.dkqlkl(56105), exp);
            }
        }

        public BinaryData Generate(Stream WordDocumentStream)
        {
            try
            {
                var pdfReport = _ReportExtendedGenerator.GenerateReport(WordDocumentStream);
                return pdfReport;
            }
            catch (Exception exp)
            {
                throw new Exception(vmgelx.dkqlkl(56019) + exp.Message + vmgelx.dkqlkl(55982), exp);
            }
        }

        public BinaryData Generate<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string WordDocumentPath)
        {
            try
            {
                var pdfReportGenerator = new PdfReportExtendedGenerator();
                var pdfReport = pdfReportGenerator.GenerateReport<TRecipientsDataModel>(recipientsData, WordDocumentPath);
                return pdfReport;
            }
            catch (Exception exp)
            {
                throw new Exception(vmgelx.dkqlkl(55872) + exp.Message + vmgelx.dkqlkl(55930), exp);
            }
        }

        #endregion Methods
    }

    #endregion Classes
}
