namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents a <see cref="Visitor" /> that visits an <see cref="Option" /> by handing it the
    ///     wrapped <see cref="KVisitor" />.
    /// </summary>
    internal class PreOrder : Visitor
    {
        /// <summary>
        /// The visitor handed to every tree this instance visits; it is set once and never
        /// replaced.
        /// </summary>
        protected readonly KVisitor Operate;

        public PreOrder(KVisitor operate) => Operate = operate;

        /// <summary>
        /// The visit goes through the tree's Rift method, which differs from PostOrder's use of
        /// Seek.
        /// </summary>
        public virtual Option Visit(Option tree) => tree.Rift(Operate);
    }
}
