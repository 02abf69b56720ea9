/*
 * A block holding literal template text; Text reads and writes the same cached value as RawText.
 */
namespace IronPdf.Extensions
{
    internal sealed class TextBlock : Block
    {
        internal TextBlock(TemplateParser csvreader) : base(csvreader, cuqzxx.ksquai)
        {
        }

        public string Text
        {
            get
            {
                return this.RawText;
            }
            set
            {
                this.RawText = value;
            }
        }
    }
    
}
