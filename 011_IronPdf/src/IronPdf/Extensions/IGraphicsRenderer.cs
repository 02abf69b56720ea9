/*
 * Declares the drawing operations a renderer must provide, using PdfSharp.Drawing's XMatrix,
 * XPoint and XRect for geometry. Open-outline operations take only a pen (kbljkg). Closed shapes
 * take both a pen and a brush (kbljjg). Save/Restore share the kbljjz state type, and
 * BeginContainer/EndContainer share the kbljjw container type. Clipping is set by path with a
 * ClipCombineMode and cleared with ResetClip.
 */
using ns17;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    internal interface IGraphicsRenderer
    {
        /// <summary>
        /// The order argument chooses whether the matrix is applied before or after the current
        /// transform.
        /// </summary>
        void MultiplyTransform(XMatrix matrix, TransformOrder order);

        void Close();

        void WriteComment(string comment);

        void DrawLine(kbljkg pen, double x1, double y1, double x2, double y2);

        void DrawLines(kbljkg pen, XPoint[] points);

        void DrawBezier(kbljkg pen, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4);

        void DrawBeziers(kbljkg pen, XPoint[] points);

        /// <summary>
        /// Tension shapes how tightly the curve follows the points; DrawClosedCurve takes the same
        /// parameter.
        /// </summary>
        void DrawCurve(kbljkg pen, XPoint[] points, double tension);

        void DrawArc(kbljkg pen, double x, double y, double width, double height, double startAngle, double sweepAngle);

        void DrawRectangle(kbljkg pen, kbljjg brush, double x, double y, double width, double height);

        void DrawRectangles(kbljkg pen, kbljjg brush, XRect[] rects);

        void DrawRoundedRectangle(kbljkg pen, kbljjg brush, double x, double y, double width, double height, double ellipseWidth, double ellipseHeight);

        void DrawEllipse(kbljkg pen, kbljjg brush, double x, double y, double width, double height);

        /// <summary>
        /// The fill mode decides how overlapping parts of a self-crossing polygon are filled.
        /// </summary>
        void DrawPolygon(kbljkg pen, kbljjg brush, XPoint[] points, PolygonFillMode fillMode);

        void DrawPie(kbljkg pen, kbljjg brush, double x, double y, double width, double height, double startAngle, double sweepAngle);

        void DrawClosedCurve(kbljkg pen, kbljjg brush, XPoint[] points, double tension, PolygonFillMode fillMode);

        void DrawPath(kbljkg pen, kbljjg brush, kbljjx path);

        void DrawString(string text, kbljjm font, kbljjg brush, XRect layoutRectangle, kbljkl format);

        void DrawImage(kbljkb image, double x, double y, double width, double height);

        /// <summary>
        /// Maps the part of the image given by sourceRect, measured in sourceUnit, into
        /// destinationRect.
        /// </summary>
        void DrawImage(kbljkb image, XRect destinationRect, XRect sourceRect, XGraphicsUnit sourceUnit);

        void Save(kbljjz state);

        void Restore(kbljjz state);

        /// <summary>
        /// The destination and source rectangles are given in the unit argument.
        /// </summary>
        void BeginContainer(kbljjw container, XRect destinationRect, XRect sourceRect, XGraphicsUnit unit);

        void EndContainer(kbljjw container);

        /// <summary>
        /// The combine mode controls how the path is merged with the clip region already in place.
        /// </summary>
        void SetClip(kbljjx path, ClipCombineMode combineMode);

        void ResetClip();
    }
}
