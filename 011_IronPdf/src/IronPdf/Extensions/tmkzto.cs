using System;
using System.Drawing;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A header/footer formed from two others placed one after the other.
    /// </summary>
    internal sealed class tmkzto
        : tmkzti
    {
        /// <summary>
        /// The first.
        /// </summary>
        protected tmkzti first;

        /// <summary>
        /// The second.
        /// </summary>
        protected tmkzti second;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="firstPart">The first.</param>
        /// <param name="secondPart">The second.</param>
        public tmkzto(tmkzti firstPart, tmkzti secondPart)
        {
            ciyfzf = tmless.cilcdx(17);
            second = secondPart;
            first = firstPart;
        }

        /// <summary>
        /// This operation is not meaningful for composite headers.
        /// </summary>
        /// <param name="primaryColor">Border colour in top/bottom header/footer, primary colour in left/right margins.</param>
        /// <param name="secondaryColor">Colour of the rest of top/bottom header/footer, secondary colour in left/right margins.</param>
        /// <returns>This operation throws an exception.</returns>
        public override Image sandmu(Color primaryColor, Color secondaryColor)
            => throw new InvalidOperationException("Develop: This operation is not meaningful for composite headers");

        /// <inheritdoc/>
        public override tmkzoi sandmv(tmkzvq canvas, tmkzmv context, tmkzmv parentContext)
        {
            // The second part's offset depends on the first part's offset, so it is set here
            // before either part is drawn.
            if (second.dwpkcm != null)
            {
                // When the second part has this member set, its offset is the first's offset plus
                // its own, less the value computed from it.
                second.dwpkch = first.dwpkch + second.dwpkci - second.dwpkcm.uceyyl(tmless.cilcdv(4), second.dwpkcr);
            }
            else
            {
                second.dwpkch = first.dwpkch;
            }
            // Bounds are read before the first part draws, so the transform below uses the first
            // part's pre-draw rectangle.
            tmkzoi rect = first.wrwhdy;
            // Each part is drawn between a save and restore pair so the first part's state cannot
            // leak into the second.
            canvas.vnivks();
            first.sandmv(canvas, context, parentContext);
            canvas.vnivkp();
            canvas.vnivks();
            // Shifts the second part along by the first part's size plus the gap, and back by the
            // first part's offset.
            canvas.vnivjb(
                tmless.cilcdx(16),
                tmless.cilcdx(1),
                tmless.cilcdx(1),
                tmless.cilcdx(16),
                rect.qdopdg + ciyfzf,
                rect.gtxwjf - first.dwpkch);
            second.sandmv(canvas, context, parentContext);
            canvas.vnivkp();
            return wrwhdy;
        }

        /// <inheritdoc/>
        public override tmkzoi wrwhdy
        {
            get
            {
                tmkzoi rect = first.wrwhdy;
                // The combined size is both parts' sizes plus the gap, matching the shift used
                // when drawing.
                rect.tfntwd = rect.qdopdg + second.wrwhdy.qdopdg + ciyfzf;
                return rect;
            }
        }
    }
}
