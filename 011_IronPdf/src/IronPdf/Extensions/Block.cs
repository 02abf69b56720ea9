/*
 * Represents one slice of a template that TemplateParser has split into code and text. The slice
 * is stored as a start offset, length, line and column, and its text is read from the parser's
 * content only when it is needed.
 */
namespace IronPdf.Extensions
{
    internal abstract class Block
    {
        internal TemplateParser parser;
        private string rawText;
        internal int start;
        internal int length;
        private int line;
        internal int column;
        internal cuqzxx mode;

        /// <summary>
        /// Constructing a block registers it with its parser. The ksquah mode adds it to
        /// codeBlocks, and ksquai adds it to textBlocks. Every block, whatever its mode, is added
        /// to blocks, so the order of creation is the order in the document.
        /// </summary>
        internal Block(TemplateParser csvreader, cuqzxx mode)
        {
            this.parser = csvreader;
            this.mode = mode;
            if (mode == cuqzxx.ksquah)
            {
                this.parser.codeBlocks.Add(this);
            }
            else if (mode == cuqzxx.ksquai)
            {
                this.parser.textBlocks.Add(this);
            }
            this.parser.blocks.Add(this);
        }

        public string RawText
        {
            get
            {
                // The text is cut from content on first read and then cached, so start and length
                // must be final before then; later changes to them are not seen.
                if (this.rawText == null)
                {
                    this.rawText = this.parser.content.Substring(this.start, this.length);
                }
                return this.rawText;
            }
            internal set
            {
                this.rawText = value;
            }
        }

        public cuqzxx Mode
        {
            get
            {
                return this.mode;
            }
        }

        public int Line
        {
            get
            {
                return this.line;
            }
            internal set
            {
                this.line = value;
            }
        }

        public int Column
        {
            get
            {
                return this.column;
            }
        }

        public int Start
        {
            get
            {
                return this.start;
            }
        }
    }
}
