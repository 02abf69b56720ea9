/*
 * Abstract base for elements drawn as a filled bar of bounded line width on a target xmuzbn.
 * DrawRule and Advance both move target.iwokoa.X right by the width from GetLineWidth, so drawn
 * and skipped rules keep later positions in step. DrawText writes the element text eyuszc at
 * target.iwokoe, aligned by dqdmhk. DrawText supplies a fallback font in target.iwokoc when that
 * is null, and DrawRule measures text with that same font.
 */
namespace IronPdf.Extensions {
    using System;

    /// <summary>
    /// Base class for elements that are drawn with a line width.
    /// </summary>
    internal abstract class RuleElement : xmuzbm
    {
        internal abstract void RenderAppearance(xmuzbn target);

        double lineWidth = xmuzqi.dmgoar(185);

        public RuleElement(string text, PdfSharp.Drawing.XSize size, xmuzbw kind)
            : base(text, size, kind)
        {
        }

        /// <summary>
        /// Gets or sets the line width.
        /// </summary>
        public override double jlmqyq
        {
            get { return lineWidth; }
            set
            {
                // Both bounds are inclusive, so values equal to either lookup are accepted.
                if (value < xmuzqi.dmgoar(1) || value > xmuzqi.dmgoar(165))
                    throw new ArgumentOutOfRangeException("invalid line width", xmuzbo.rlooun);
                lineWidth = value;
            }
        }

        /// <summary>
        /// Calculates the effective line width.
        /// </summary>
        internal double GetLineWidth(xmuzbn target, bool applyLineWidth)
        {
            // The target's width is scaled only on request: iwokof 2 and lineWidth 1.5 give 3, and
            // otherwise the result is 2.
            if (applyLineWidth)
                return target.iwokof * lineWidth;
            else
                return target.iwokof;
        }

        /// <summary>
        /// Draws the rule and advances the current position.
        /// </summary>
        internal void DrawRule(xmuzbn target, bool applyLineWidth)
        {
            double width = GetLineWidth(target, applyLineWidth);
            xmuzby alignment = dqdmhk;
            PdfSharp.Drawing.XSize size = eyuszb;
            double height = size.Height;
            double x = target.iwokoa.X;
            double y = target.iwokoa.Y;

            // One alignment puts the text height above the bar, shifting the bar down and
            // shortening it. The other shortens the bar from the bottom, and the rest use the full
            // height. With height 20 and text height 6, the first gives y+6 and height 14.
            if ((int)alignment == xmuzqi.dmgoao(4))
            {
                height -= target.iwokod.ihmtih(eyuszc, target.iwokoc).Height;
                y += target.iwokod.ihmtih(eyuszc, target.iwokoc).Height;
            }
            else if ((int)alignment == xmuzqi.dmgoao(14))
            {
                height -= target.iwokod.ihmtih(eyuszc, target.iwokoc).Height;
            }

            var rect = new PdfSharp.Drawing.XRect(x, y, width, height);
            target.iwokod.ihmtgn(target.iwoknz, rect);
            target.iwokoa.X += width;
        }

        /// <summary>
        /// Advances the current position by the line width.
        /// </summary>
        internal void Advance(xmuzbn target, bool applyLineWidth)
        {
            target.iwokoa.X += GetLineWidth(target, applyLineWidth);
        }

        /// <summary>
        /// Draws the text according to the alignment.
        /// </summary>
        internal void DrawText(xmuzbn target)
        {
            // Without a font, DrawText creates one whose size is the element height divided by a
            // lookup.
            if (target.iwokoc == null)
                target.iwokoc = new xmuyzu("", eyuszb.Height / xmuzqi.dmgoar(182));
            var position = target.iwokoe + xmuzbr.dddfxg(eyusyz, (xmuzbv)xmuzqi.dmgoao(0), eyuszb);
            xmuzby alignment = dqdmhk;
            // Alignments are offsets from dmgoao(1). Offsets 0 and 1 move the text up or down by
            // its measured height, 0 and 2 draw with fhxrmj, and 1 and 3 draw with fhxrmc. Any
            // other alignment draws nothing.
            switch ((int)alignment - xmuzqi.dmgoao(1))
            {
                case 0:
                    position = new PdfSharp.Drawing.XPoint(position.X, position.Y - target.iwokod.ihmtih(eyuszc, target.iwokoc).Height);
                    target.iwokod.ihmtif(eyuszc, target.iwokoc, target.iwoknz, new PdfSharp.Drawing.XRect(position, eyuszb), xmuzau.fhxrmj);
                    break;

                case 1:
                    position = new PdfSharp.Drawing.XPoint(position.X, target.iwokod.ihmtih(eyuszc, target.iwokoc).Height + position.Y);
                    target.iwokod.ihmtif(eyuszc, target.iwokoc, target.iwoknz, new PdfSharp.Drawing.XRect(position, eyuszb), xmuzau.fhxrmc);
                    break;

                case 2:
                    target.iwokod.ihmtif(eyuszc, target.iwokoc, target.iwoknz, new PdfSharp.Drawing.XRect(position, eyuszb), xmuzau.fhxrmj);
                    break;

                case 3:
                    target.iwokod.ihmtif(eyuszc, target.iwokoc, target.iwoknz, new PdfSharp.Drawing.XRect(position, eyuszb), xmuzau.fhxrmc);
                    break;
            }
        }
    }
}
