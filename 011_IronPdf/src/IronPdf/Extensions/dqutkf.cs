using System;
using IronPdf.Internal;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Places two elements side by side: the first one, then the second one after a gap.
    /// </summary>
    internal sealed class dqutkf : dqutjz
    {
        /// <summary>
        /// The element drawn first.
        /// </summary>
        protected dqutjz first;
        /// <summary>
        /// The element drawn after the first one.
        /// </summary>
        protected dqutjz second;

        /// <summary> Constructor </summary>
        /// <param name="first">The element drawn first.</param>
        /// <param name="second">The element drawn after the first one.</param>
        public dqutkf(dqutjz first, dqutjz second)
        {
            usjufq = dquyjj.rdaihj(17);
            this.second = second;
            this.first = first;
        }

        /// <summary>
        /// Gets the size of the combined element: the first element's size, widened by the second element and the gap.
        /// </summary>
        public override dqutez xxudgv
        {
            get
            {
                var size = first.xxudgv;
                // Width is the first element's width plus the second's plus the gap; height and
                // the other fields stay as the first element's. For example, widths 10 and 6 with
                // a gap of 2 give 18.
                size.uguhqw = size.uguhqy + second.xxudgv.uguhqy + usjufq;
                return size;
            }
        }

        /// <summary>
        /// Not supported for this element.
        /// </summary>
        public override System.Drawing.Image ywbxeh(System.Drawing.Color foreground, System.Drawing.Color background)
        {
            // This element only draws onto a canvas and has no standalone image, so the call
            // always throws.
            throw new InvalidOperationException(dquyji.rdaihe(518053));
        }

        /// <summary>
        /// Draws the first element, then the second one.
        /// </summary>
        /// <param name="canvas">The target to draw on.</param>
        /// <param name="style">First style argument passed on to both elements.</param>
        /// <param name="alternateStyle">Second style argument passed on to both elements.</param>
        /// <returns>The size of the combined element.</returns>
        public override dqutez ywbxei(dqutmh canvas, dqutdm style, dqutdm alternateStyle)
        {
            if (second.ftsrid != null)
            {
                // Aligns the second element with the first. When the second has a ftsrid, its
                // ftsrhz offset is added and the wcxhje result is subtracted; otherwise it takes
                // the first element's ftsrhy unchanged.
                second.ftsrhy = first.ftsrhy + second.ftsrhz - second.ftsrid.wcxhje(dquyjj.rdaihh(2), second.ftsrii);
            }
            else
            {
                second.ftsrhy = first.ftsrhy;
            }
            var firstSize = first.xxudgv;
            canvas.hgpqza();
            canvas.hgpqyx();
            first.ywbxei(canvas, style, alternateStyle);
            canvas.hgpqza();
            canvas.hgpqyx();
            // Offsets the canvas by the first element's width plus the gap, and by its bcrniv
            // minus its ftsrhy. This transform is set after the first element draws and after
            // another hgpqza/hgpqyx pair, just before the second draws.
            canvas.hgpqxj(dquyjj.rdaihj(16), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(16), firstSize.uguhqy + usjufq,
                firstSize.bcrniv - first.ftsrhy);
            second.ywbxei(canvas, style, alternateStyle);
            return xxudgv;
        }
    }
}
