#region

using System;
using System.Drawing;

#endregion

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A <see cref="HtmlHeaderFooter" /> composed of two other <see cref="HtmlHeaderFooter" /> which are joined together
    ///     horizontally
    /// </summary>
    internal sealed class Joiner : Base
    {
        protected Base Left;
        protected Base Right;

        /// <summary>
        ///     Create a new instance of <see cref="Joiner" /> based on the <see cref="HtmlHeaderFooter" /> provided.
        /// </summary>
        /// <param name="Left">Left hand side </param>
        /// <param name="Right">Right hand side </param>
        public Joiner(Base Left, Base Right)
        {
            Gap = 17;
            this.Left = Left;
            this.Right = Right;
        }

        /// <summary>
        ///     Not supported; a joined header footer can only be rendered directly
        /// </summary>
        /// <param name="background">Color of the mock image's background</param>
        /// <param name="text">Color of the mock image's text</param>
        /// <returns>Never returns</returns>
        public override Image GetInstanceImage(Color background, Color text)
        {
            throw new InvalidOperationException("Joiner can only be rendered directly");
        }

        /// <summary>
        ///     Gets the render area of the header footer
        /// </summary>
        public override RenderArea RenderingArea
        {
            get
            {
                RenderArea Out = Left.RenderingArea;
                Out.FullWidth = Out.Width + Right.RenderingArea.Width + Gap;
                return Out;
            }
        }
    }
}
