namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents a <see cref="Visitor" /> that visits an <see cref="Option" /> by handing it the
    ///     wrapped <see cref="KVisitor" />.
    /// </summary>
    internal class PostOrder : Visitor
    {
        /// <summary>
        /// The visitor handed to every tree this instance visits; it is set once and never
        /// replaced.
        /// </summary>
        protected readonly KVisitor Operate;

        public PostOrder(KVisitor operate) => Operate = operate;

        /// <summary>
        /// The visit goes through the tree's Seek method, which differs from PreOrder's use of
        /// Rift.
        /// </summary>
        public virtual Option Visit(Option tree) => tree.Seek(Operate);
    }
}
