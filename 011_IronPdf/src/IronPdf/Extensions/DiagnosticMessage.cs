/*
 * Holds one diagnostic record passed around internally. Key, title, source and file name are fixed
 * at construction, while the other fields have setters and can be changed afterwards by code that
 * holds the instance. The type derives from DiagnosticBase and adds no behaviour beyond storing
 * and returning values.
 */
namespace IronPdf.Extensions
{
    internal sealed class DiagnosticMessage : DiagnosticBase
    {
        private object data;
        private string text;
        private string details;
        private readonly string key;

        private readonly string title;
        private string description;
        private readonly string source;
        private string category;

        private string helpLink;
        private DiagnosticLevel level;
        private bool isHandled;

        private readonly string fileName;

        private int lineNumber;

        /// <summary>
        /// The readonly fields are assigned directly; every other value goes through its property
        /// setter. Since those setters only store the value, the result is the same as assigning
        /// the fields. Nothing is checked, so null strings and any line number are kept as given.
        /// </summary>
        internal DiagnosticMessage(string key, string title, string description, string source, string fileName,
            int lineNumber, object data, string category, string text, string details, object context,
            string helpLink, DiagnosticLevel level, bool isHandled)
        {
            this.key = key;
            this.title = title;
            this.fileName = fileName;
            this.source = source;
            Data = data;
            Category = category;
            Details = details;
            HelpLink = helpLink;
            Text = text;
            Description = description;
            LineNumber = lineNumber;
            Level = level;
            IsHandled = isHandled;
        }

        /// <summary>
        /// Typed as object, so any payload can be attached, and it is returned exactly as stored.
        /// </summary>
        internal object Data
        {
            get => data;
            set => data = value;
        }

        internal string Text
        {
            get => text;
            set => text = value;
        }

        internal string Details
        {
            get => details;
            set => details = value;
        }

        internal object Context
        {
            set
            {
            }
        }

        internal string Key => key;

        internal string Title => title;

        internal string Description
        {
            get => description;
            set => description = value;
        }

        internal string Source => source;

        internal string Category
        {
            get => category;
            set => category = value;
        }

        internal string HelpLink
        {
            get => helpLink;
            set => helpLink = value;
        }

        /// <summary>
        /// Both Level and IsHandled can be changed after construction, so readers may see a
        /// different value from the one passed to the constructor.
        /// </summary>
        internal DiagnosticLevel Level
        {
            get => level;
            set => level = value;
        }

        internal bool IsHandled
        {
            get => isHandled;
            set => isHandled = value;
        }

        public string FileName => fileName;

        public int LineNumber
        {
            get => lineNumber;
            set => lineNumber = value;
        }
    }
}
