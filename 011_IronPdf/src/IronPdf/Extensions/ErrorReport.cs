/*
 * Builds an error report as a nested map. Build writes a header with the type, format version,
 * timestamp and encrypted flag, and fills a body through the Append steps with details, extracted
 * content, the exception and document info. It then nests the body under "Report". When settings
 * carry a public key, the body is serialized and replaced by its encrypted text. Content
 * serializes the finished map on first read and caches the string, so Build must run before
 * Content is read.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ErrorReport : DiagnosticReport
    {
        private ErrorReportSettings settings;
        private ReportEncryption encryption;
        private Exception exception;
        private HtmlDocumentMap report;
        private string content;

        public Exception Exception
        {
            get { return exception; }
        }

        public override string Content
        {
            get
            {
                if (content == null)
                {
                    content = report.ToString();
                }
                return content;
            }
        }

        internal HtmlDocumentMap Report
        {
            get { return report; }
        }

        /// <summary>
        /// Both arguments are required, and a non-empty PublicKey is the only thing that enables
        /// encryption.
        /// </summary>
        public ErrorReport(Exception exception, ErrorReportSettings settings) : base("Error")
        {
            if (exception == null)
            {
                throw new ArgumentNullException("exception");
            }
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            this.exception = exception;
            this.settings = settings;

            if (!string.IsNullOrEmpty(settings.PublicKey))
            {
                encryption = new RsaReportEncryption(settings.PublicKey);
            }
        }

        public override void Build()
        {
            report = new HtmlDocumentMap();
            report.Indented = settings.Indented;

            // The header is a separate map. Until the end of Build, report holds only the body,
            // and the Append steps write into that body through Report.
            HtmlDocumentMap header = CreateHeader();
            AppendDetails();
            AppendContent();
            AppendException();
            // Drops any cached string so the next Content read serializes the rebuilt map.
            content = null;
            AppendDocumentInfo();

            HtmlDocumentMapEntry entry = new HtmlDocumentMapEntry("Report", report);
            if (encryption != null)
            {
                ReportEncryptor encryptor = encryption.CreateEncryptor();
                if (encryptor != null)
                {
                    // The body is serialized without indentation before encryption, and the
                    // encrypted string replaces the map as the entry's value.
                    report.Indented = false;
                    entry.Value = encryptor.Encrypt(entry.Value.ToString());
                }
            }

            header.Add(entry);
            report = header;
        }

        private HtmlDocumentMap CreateHeader()
        {
            HtmlDocumentMap header = new HtmlDocumentMap { Indented = settings.Indented };
            header.AddValue("Type", "ErrorReport");
            header.AddValue("FormatVersion", FormatVersion);
            header.AddValue("Timestamp", Timestamp ?? DateTime.UtcNow);
            // Reflects only whether a public key was set.
            header.AddValue("Encrypted", !string.IsNullOrEmpty(settings.PublicKey));
            return header;
        }

        private void AppendDetails()
        {
            // Each Append step swallows its own failure, so one broken section leaves the rest of
            // the report in place.
            try
            {
                Report.AddValue("Details", Details);
            }
            catch
            {
            }
        }

        private void AppendException()
        {
            Exception current = Exception;
            if (current == null)
            {
                return;
            }

            try
            {
                HtmlDocumentMap exceptionMap = ExceptionSerializer.Serialize(current, true, true);
                Report.AddValue("Exception", exceptionMap);
            }
            catch
            {
            }
        }

        private void AppendContent()
        {
            try
            {
                new HtmlContentExtractor(Report, settings.ContentOptions).Visit();
            }
            catch
            {
            }
        }

        private void AppendDocumentInfo()
        {
            try
            {
                new HtmlDocumentInfoSerializer(Report, settings.DocumentInfoOptions).Visit();
            }
            catch
            {
            }
        }
    }
}
