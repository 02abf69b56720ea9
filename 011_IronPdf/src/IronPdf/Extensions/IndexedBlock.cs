/*
 * Builds indexed nodes for a block and copies its layout. CreateNode gives each node the same two
 * attribute pairs plus the caller's index; Clone uses the settings-free constructor, copying only
 * Style, Content, Width, Height and Margin.
 */
namespace IronPdf.Extensions
{
    /// <inheritdoc />
    internal sealed class IndexedBlock : BlockBase
    {
        /// <inheritdoc />
        protected IndexedBlock() { }
        /// <inheritdoc />
        public IndexedBlock(BlockSettings settings) : base(settings) { }
        /// <inheritdoc />
        internal override BlockNode CreateNode(int index)
        {
            BlockNode text = new BlockNode(Tag.CreateName());
            text.SetAttribute(BlockAttributes.PrimaryKey, BlockAttributes.PrimaryValue);
            text.SetAttribute(BlockAttributes.SecondaryKey, BlockAttributes.SecondaryValue);
            // The caller's index is stored on the node unchanged.
            text.SetIndex(index);
            return text;
        }
        /// <inheritdoc />
        public override BlockElement Clone => new IndexedBlock()
        {
            Style = Style,
            Content = Content,
            Width = Width,
            Height = Height,
            Margin = Margin
        };
    }
}
