/*
 * Draws a text header or footer onto a page canvas through a HeaderFooterRenderingParameters
 * object, which carries the canvas, font, color, origin, cursor and spacing between calls. Prepare
 * runs the base preparation and the subclass's PrepareContent, then sets the area height and
 * rotates the canvas. DrawText, DrawSpacer and AdvanceCursor place output relative to Origin or
 * advance Cursor.X. Spacing is multiplied by the DPI value when a caller asks for scaled spacing.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a text header or footer that is drawn onto the page canvas.
    /// </summary>
    internal abstract class TextHeaderFooter : HeaderFooterBase
    {
        internal abstract void PrepareContent(HeaderFooterRenderingParameters parameters);

        /// <summary>
        /// Starts from a pooled value and changes only through the RenderingDotsPerInch setter,
        /// which rejects values outside a pooled range; GetSpacing reads it.
        /// </summary>
        private double DotsPerInch = ConstantPool.GetDouble(195);

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="text">Header or footer text</param>
        /// <param name="size">The size of the header or footer area.</param>
        /// <param name="rotation">The rotation applied when rendering.</param>
        public TextHeaderFooter(string text, PdfSize size, TextRotation rotation) : base(text, size, rotation)
        {
        }

        /// <summary>
        /// Scaled spacing is the raw spacing times DotsPerInch; for example, spacing 2 at 150 DPI
        /// gives 300. Unscaled spacing is returned unchanged.
        /// </summary>
        internal double GetSpacing(HeaderFooterRenderingParameters parameters, bool scaled)
        {
            if (scaled)
                return parameters.Spacing * DotsPerInch;
            return parameters.Spacing;
        }

        internal override void Prepare(HeaderFooterRenderingParameters parameters)
        {
            base.Prepare(parameters);
            PrepareContent(parameters);
            // Height is taken from Size after PrepareContent has run, so it replaces any height
            // set there; any placement other than None scales it by a pooled factor.
            parameters.Height = Size.Height;
            if (Placement != TextPlacement.None)
                parameters.Height *= ConstantPool.GetDouble(196);

            // The three rotated cases turn the canvas about parameters.Origin by pooled angles;
            // any other Rotation value leaves the canvas as it is.
            switch (Rotation)
            {
                case TextRotation.Rotate90:
                    parameters.Canvas.Rotate(ConstantPool.GetDouble(194), parameters.Origin);
                    break;
                case TextRotation.Rotate180:
                    parameters.Canvas.Rotate(ConstantPool.GetDouble(88), parameters.Origin);
                    break;
                case TextRotation.Rotate270:
                    parameters.Canvas.Rotate(ConstantPool.GetDouble(181), parameters.Origin);
                    break;
            }
        }

        /// <summary>
        /// Fills a strip that is spacing wide at the cursor, then moves Cursor.X past it. For Top
        /// and Bottom placement, the strip is shortened by the measured text height, and Top also
        /// shifts it by that height. For example, with height 40 and text 12 high, Top gives a
        /// strip 28 high starting 12 past Cursor.Y.
        /// </summary>
        internal void DrawSpacer(HeaderFooterRenderingParameters parameters, bool scaled)
        {
            double spacing = GetSpacing(parameters, scaled);
            PdfSize size = Size;
            double height = size.Height;
            double x = parameters.Cursor.X;
            double y = parameters.Cursor.Y;
            TextPlacement placement = Placement;
            if (placement == TextPlacement.Top)
            {
                height -= parameters.Canvas.MeasureText(Text, parameters.Font).Height;
                y += parameters.Canvas.MeasureText(Text, parameters.Font).Height;
            }
            else if (placement == TextPlacement.Bottom)
            {
                height -= parameters.Canvas.MeasureText(Text, parameters.Font).Height;
            }

            PdfRectangle area = new PdfRectangle(x, y, spacing, height);
            parameters.Canvas.DrawRectangle(parameters.Color, area);
            parameters.Cursor.X += spacing;
        }

        /// <summary>
        /// Moves the cursor by the same amount as DrawSpacer but draws nothing.
        /// </summary>
        internal void AdvanceCursor(HeaderFooterRenderingParameters parameters, bool scaled)
        {
            parameters.Cursor.X += GetSpacing(parameters, scaled);
        }

        internal void DrawText(HeaderFooterRenderingParameters parameters)
        {
            // Missing fonts are replaced by a default font sized from the area height and stored
            // back into parameters, so later calls reuse it.
            if (parameters.Font == null)
                parameters.Font = new PdfFont(FontDefaults.Instance.DefaultFontName, Size.Height / ConstantPool.GetDouble(192));

            PdfPoint location = parameters.Origin + LayoutHelper.GetOffset(Alignment, OffsetMode.Default, Size);

            // Top subtracts the text height from Y and anchors at Start, Bottom adds it and
            // anchors at End, and the Inside variants draw at the aligned location unchanged; any
            // other placement draws nothing.
            switch (Placement)
            {
                case TextPlacement.Top:
                    location = new PdfPoint(location.X, location.Y - parameters.Canvas.MeasureText(Text, parameters.Font).Height);
                    parameters.Canvas.DrawText(Text, parameters.Font, parameters.Color, new PdfRectangle(location, Size), TextAnchor.Start);
                    break;
                case TextPlacement.Bottom:
                    location = new PdfPoint(location.X, parameters.Canvas.MeasureText(Text, parameters.Font).Height + location.Y);
                    parameters.Canvas.DrawText(Text, parameters.Font, parameters.Color, new PdfRectangle(location, Size), TextAnchor.End);
                    break;
                case TextPlacement.TopInside:
                    parameters.Canvas.DrawText(Text, parameters.Font, parameters.Color, new PdfRectangle(location, Size), TextAnchor.Start);
                    break;
                case TextPlacement.BottomInside:
                    parameters.Canvas.DrawText(Text, parameters.Font, parameters.Color, new PdfRectangle(location, Size), TextAnchor.End);
                    break;
            }
        }

        /// <summary>
        /// The dots per inch used to scale spacing when this header or footer is rendered.
        /// </summary>
        public override double RenderingDotsPerInch { get => DotsPerInch; set { if (value > ConstantPool.GetDouble(176) || value < ConstantPool.GetDouble(1)) throw new PdfException(nameof(RenderingDotsPerInch), PdfExceptionType.InvalidArgument); DotsPerInch = value; } }
    }
}
