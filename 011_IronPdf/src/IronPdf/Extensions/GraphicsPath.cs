/*
 * Builds path geometry by turning shape requests into sequences of calls on the one ofotvq
 * instance held in corePath, which is the only geometry state. Overloads that take an ofotxm read
 * its fields ynybdf, ynybdg, ynybde and ynybda as x, y, width and height. Overloads that take an
 * ofotxk read deyxnu and deyxnv as x and y, and both kinds forward to the coordinate overloads.
 * AddEllipse, AddPolygon, AddRectangle and AddRoundedRectangle end with the parameterless
 * corePath.xjgpqj(), the same call CloseFigure makes, while AddLine, AddLines and AddBezier issue
 * no such call. Clone gives the copy its own corePath, and FillMode is stored alongside without
 * changing any of the calls made here.
 */
using System;
using IronPdf;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{

	internal sealed class GraphicsPath
	{




		/// <summary>
		/// Set and read only through FillMode and copied by Clone's MemberwiseClone; no
		/// path-building method here reads it.
		/// </summary>
		private int fillMode;

		/// <summary>
		/// Receives every call from the Add methods and is replaced rather than shared when Clone
		/// runs.
		/// </summary>
		internal ofotvq corePath;
		public GraphicsPath() => corePath = new ofotvq();
		/// <summary>
		/// The rect's four fields map by position onto x, y, width and height of the coordinate
		/// overload.
		/// </summary>
		public void AddArc(IronPdf.Extensions.ofotxm rect, double startAngle, double sweepAngle) => AddArc(rect.ynybdf, rect.ynybdg, rect.ynybde, rect.ynybda, startAngle, sweepAngle);
		public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle) => corePath.xjgpqj(x, y, width, height, startAngle, sweepAngle);
		/// <summary>
		/// Passed whole to a separate corePath overload with no unpacking, unlike the two overloads
		/// above.
		/// </summary>
		public void AddArc(IronPdf.Extensions.ofotxk point1, IronPdf.Extensions.ofotxk point2, IronPdf.Extensions.ofotxn size, double rotationAngle, bool isLargeArc, int sweepDirection) => corePath.xjgpqj(point1, point2, size, rotationAngle, isLargeArc, sweepDirection);
		public void AddBezier(IronPdf.Extensions.ofotxk point1, IronPdf.Extensions.ofotxk point2, IronPdf.Extensions.ofotxk point3, IronPdf.Extensions.ofotxk point4) => AddBezier(point1.deyxnu, point1.deyxnv, point2.deyxnu, point2.deyxnv, point3.deyxnu, point3.deyxnv, point4.deyxnu, point4.deyxnv);
		/// <summary>
		/// The first point goes through the two-argument xjgpqj. The other three go through the
		/// six-argument overload with the flag ryfcoj(0) != 0, the same flag AddLine and AddLines
		/// pass.
		/// </summary>
		public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
		{
			corePath.xjgpqj(x1, y1);
			corePath.xjgpqj(x2, y2, x3, y3, x4, y4, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
		}
		/// <summary>
		/// Checks run in order. A null array throws ArgumentNullException, fewer than ryfcoj(8)
		/// points throws, and so does a count whose remainder after the first point is not a whole
		/// multiple of ryfcoj(18). All three use the same parameter-name string.
		/// </summary>
		public void AddBeziers(IronPdf.Extensions.ofotxk[] points)
		{
			if (points == null)
			{
				throw new System.ArgumentNullException(IronPdf.Extensions.ofoxdf.ryfcoj(409360));
			}
			int count = points.Length;
			if (count < IronPdf.Extensions.ofoxdg.ryfcoj(8))
			{
				throw new System.ArgumentException(IronPdf.Extensions.ofoxdf.ryfcoj(409449), IronPdf.Extensions.ofoxdf.ryfcoj(409360));
			}
			if ((count - IronPdf.Extensions.ofoxdg.ryfcoj(1)) % IronPdf.Extensions.ofoxdg.ryfcoj(18) != 0)
			{
				throw new System.ArgumentException(IronPdf.Extensions.ofoxdf.ryfcoj(409433), IronPdf.Extensions.ofoxdf.ryfcoj(409360));
			}
			// The first point is sent alone. Each loop step then reads points i, i + ryfcoj(1) and
			// i + ryfcoj(7) and advances by ryfcoj(18), consuming one group per step.
			corePath.xjgpqj(points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnu, points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnv);
			for (int i = IronPdf.Extensions.ofoxdg.ryfcoj(1); i < count; i += IronPdf.Extensions.ofoxdg.ryfcoj(18))
			{
				corePath.xjgpqj(points[i].deyxnu, points[i].deyxnv, points[i + IronPdf.Extensions.ofoxdg.ryfcoj(1)].deyxnu, points[i + IronPdf.Extensions.ofoxdg.ryfcoj(1)].deyxnv, points[i + IronPdf.Extensions.ofoxdg.ryfcoj(7)].deyxnu, points[i + IronPdf.Extensions.ofoxdg.ryfcoj(7)].deyxnv, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			}
		}
		/// <summary>
		/// Uses the default tension ayct(35), the same default AddClosedCurve uses.
		/// </summary>
		public void AddCurve(IronPdf.Extensions.ofotxk[] points) => AddCurve(points, IronPdf.Extensions.ofoxdg.ayct(35));
		public void AddCurve(IronPdf.Extensions.ofotxk[] points, double tension)
		{
			if (points == null)
			{
				throw new System.ArgumentNullException(IronPdf.Extensions.ofoxdf.ryfcoj(409237));
			}
			int count = points.Length;
			// An empty array returns with no check and no call, while a non-empty array shorter
			// than ryfcoj(7) throws ArgumentException.
			if (count != 0)
			{
				if (count < IronPdf.Extensions.ofoxdg.ryfcoj(7))
				{
					throw new System.ArgumentException(IronPdf.Extensions.ofoxdf.ryfcoj(409326), IronPdf.Extensions.ofoxdf.ryfcoj(409237));
				}
				IronPdf.Extensions.ofottn.najgxo(IronPdf.Extensions.ofoxdf.ryfcoj(409339));
			}
		}
		public void AddClosedCurve(IronPdf.Extensions.ofotxk[] points) => AddClosedCurve(points, IronPdf.Extensions.ofoxdg.ayct(35));
		public void AddClosedCurve(IronPdf.Extensions.ofotxk[] points, double tension)
		{
			// There is no null check, so a null array fails at the Length read with
			// NullReferenceException. A valid array goes to corePath in one call together with
			// tension, and no closing call follows here.
			if (points.Length < IronPdf.Extensions.ofoxdg.ryfcoj(7))
			{
				throw new System.ArgumentException(IronPdf.Extensions.ofoxdf.ryfcoj(409310), IronPdf.Extensions.ofoxdf.ryfcoj(409144));
			}
			corePath.xjgpqj(points, tension);
		}
		public void AddCurve(IronPdf.Extensions.ofotxk[] points, int offset, int numberOfSegments, double tension) => throw new System.NotImplementedException(IronPdf.Extensions.ofoxdf.ryfcoj(409137));
		public void AddEllipse(IronPdf.Extensions.ofotxm rect) => AddEllipse(rect.ynybdf, rect.ynybdg, rect.ynybde, rect.ynybda);
		public void AddEllipse(double x, double y, double width, double height)
		{
			// Each radius is the size divided by ayct(1), and the center lies one radius in from x
			// and y.
			double radiusX = width / IronPdf.Extensions.ofoxdg.ayct(1);
			double radiusY = height / IronPdf.Extensions.ofoxdg.ayct(1);
			double centerX = x + radiusX;
			double centerY = y + radiusY;
			// The figure starts at (x + radiusX, y) through xjgpqk. The four calls below share
			// center and radii and differ only in ryfcoj(1), ryfcoj(8), ryfcoj(18) and ryfcoj(7),
			// the same sequence AddRoundedRectangle uses.
			corePath.xjgpqk(x + radiusX, y);
			corePath.xjgpqj(centerX, centerY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(1), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(centerX, centerY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(8), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(centerX, centerY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(18), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(centerX, centerY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(7), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj();
		}
		public void AddLine(IronPdf.Extensions.ofotxk point1, IronPdf.Extensions.ofotxk point2) => AddLine(point1.deyxnu, point1.deyxnv, point2.deyxnu, point2.deyxnv);
		/// <summary>
		/// Each call issues its own start call at (x1, y1) and leaves the figure without a closing
		/// call.
		/// </summary>
		public void AddLine(double x1, double y1, double x2, double y2)
		{
			corePath.xjgpqj(x1, y1);
			corePath.xjgpqj(x2, y2, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
		}
		/// <summary>
		/// A null array throws ArgumentNullException and an empty one adds nothing. Otherwise the
		/// first point goes through the two-argument call and each later point through the
		/// three-argument call with ryfcoj(0) != 0, with no closing call at the end, unlike
		/// AddPolygon.
		/// </summary>
		public void AddLines(IronPdf.Extensions.ofotxk[] points)
		{
			if (points == null)
			{
				throw new System.ArgumentNullException(IronPdf.Extensions.ofoxdf.ryfcoj(409107));
			}
			int count = points.Length;
			if (count != 0)
			{
				corePath.xjgpqj(points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnu, points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnv);
				for (int i = IronPdf.Extensions.ofoxdg.ryfcoj(1); i < count; i += IronPdf.Extensions.ofoxdg.ryfcoj(1))
				{
					corePath.xjgpqj(points[i].deyxnu, points[i].deyxnv, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
				}
			}
		}
		public void AddPath(IronPdf.Extensions.GraphicsPath path, bool connect) => IronPdf.Extensions.ofottn.najgxo(IronPdf.Extensions.ofoxdf.ryfcoj(409196));
		public void AddPie(IronPdf.Extensions.ofotxm rect, double startAngle, double sweepAngle) => AddPie(rect.ynybdf, rect.ynybdg, rect.ynybde, rect.ynybda, startAngle, sweepAngle);
		public void AddPie(double x, double y, double width, double height, double startAngle, double sweepAngle) => IronPdf.Extensions.ofottn.najgxo(IronPdf.Extensions.ofoxdf.ryfcoj(409206));
		public void AddPolygon(IronPdf.Extensions.ofotxk[] points)
		{
			// There is no null check before Length. An empty array returns before corePath is
			// touched.
			int count = points.Length;
			if (count == 0)
			{
				return;
			}
			IronPdf.Extensions.ofotvq path = corePath;
			double startX = points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnu;
			double startY = points[IronPdf.Extensions.ofoxdg.ryfcoj(0)].deyxnv;
			// Starts with xjgpqk, as the rectangle and ellipse builders do, rather than the
			// two-argument xjgpqj used by AddLines.
			path.xjgpqk(startX, startY);
			// The loop stops just below index count - ryfcoj(1) and passes ryfcoj(0) != 0. Only
			// the final point gets ryfcoj(1) != 0, and the figure is then closed.
			for (int i = IronPdf.Extensions.ofoxdg.ryfcoj(0); i < count - IronPdf.Extensions.ofoxdg.ryfcoj(1); i += IronPdf.Extensions.ofoxdg.ryfcoj(1))
			{
				corePath.xjgpqj(points[i].deyxnu, points[i].deyxnv, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			}
			corePath.xjgpqj(points[count - IronPdf.Extensions.ofoxdg.ryfcoj(1)].deyxnu, points[count - IronPdf.Extensions.ofoxdg.ryfcoj(1)].deyxnv, IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj();
		}
		/// <summary>
		/// Corners go out in the order (x, y), (x + width, y), (x + width, y + height), (x, y +
		/// height). For example, x=10, y=20, width=30, height=40 gives (10,20), (40,20), (40,60),
		/// (10,60). Only the last corner carries ryfcoj(1) != 0 before the close, as in AddPolygon.
		/// </summary>
		public void AddRectangle(IronPdf.Extensions.ofotxm rect)
		{
			corePath.xjgpqk(rect.ynybdf, rect.ynybdg);
			corePath.xjgpqj(rect.ynybdf + rect.ynybde, rect.ynybdg, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			corePath.xjgpqj(rect.ynybdf + rect.ynybde, rect.ynybdg + rect.ynybda, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			corePath.xjgpqj(rect.ynybdf, rect.ynybdg + rect.ynybda, IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj();
		}
		/// <summary>
		/// Packs the numbers into an ofotxm in the same order the rect overload unpacks them.
		/// </summary>
		public void AddRectangle(double x, double y, double width, double height) => AddRectangle(new IronPdf.Extensions.ofotxm(x, y, width, height));
		/// <summary>
		/// Each rectangle becomes its own closed figure, in array order. An empty array adds
		/// nothing, and a null one fails at Length.
		/// </summary>
		public void AddRectangles(IronPdf.Extensions.ofotxm[] rects)
		{
			int count = rects.Length;
			for (int i = IronPdf.Extensions.ofoxdg.ryfcoj(0); i < count; i += IronPdf.Extensions.ofoxdg.ryfcoj(1))
			{
				AddRectangle(rects[i]);
			}
		}
		public void AddRoundedRectangle(double x, double y, double width, double height, double ellipseWidth, double ellipseHeight)
		{
			// Radii are the ellipse sizes divided by ayct(1), as in AddEllipse.
			double radiusX = ellipseWidth / IronPdf.Extensions.ofoxdg.ayct(1);
			double radiusY = ellipseHeight / IronPdf.Extensions.ofoxdg.ayct(1);
			// Starts on the edge at y, radiusX short of the right side. Corner calls, whose
			// centers sit radiusX and radiusY in from the adjacent sides, alternate with straight
			// segments to (x + width, y + height - radiusY), (x + radiusX, y + height) and (x, y +
			// radiusY).
			corePath.xjgpqk(x + width - radiusX, y);
			// The corner constants follow AddEllipse's sequence ryfcoj(1), ryfcoj(8), ryfcoj(18),
			// ryfcoj(7), so keep the two in step when changing either.
			corePath.xjgpqj(x + width - radiusX, y + radiusY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(1), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(x + width, y + height - radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			corePath.xjgpqj(x + width - radiusX, y + height - radiusY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(8), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(x + radiusX, y + height, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			corePath.xjgpqj(x + radiusX, y + height - radiusY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(18), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj(x, y + radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0);
			corePath.xjgpqj(x + radiusX, y + radiusY, radiusX, radiusY, IronPdf.Extensions.ofoxdg.ryfcoj(7), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0);
			corePath.xjgpqj();
		}
		public void AddString(string text, IronPdf.Extensions.ofotwr family, int style, double emSize, IronPdf.Extensions.ofotxk origin, IronPdf.Extensions.ofotxp format)
		{
			try
			{
				IronPdf.Extensions.ofottn.najgxo(IronPdf.Extensions.ofoxdf.ryfcoj(409153));
			}
			catch
			{
				throw;
			}
		}
		public void AddString(string text, IronPdf.Extensions.ofotwr family, int style, double emSize, IronPdf.Extensions.ofotxm layoutRect, IronPdf.Extensions.ofotxp format)
		{
			if (text == null)
			{
				throw new System.ArgumentNullException(IronPdf.Extensions.ofoxdf.ryfcoj(407977));
			}
			if (family == null)
			{
				throw new System.ArgumentNullException(IronPdf.Extensions.ofoxdf.ryfcoj(407975));
			}
			// A null format is replaced by the shared ofotxq.xkqgzf before the check below reads
			// cdjndg.
			if (format == null)
			{
				format = IronPdf.Extensions.ofotxq.xkqgzf;
			}
			if (format.cdjndg == IronPdf.Extensions.ofoxdg.ryfcoj(18) && layoutRect.ynybda != IronPdf.Extensions.ofoxdg.ayct(17))
			{
				throw new System.InvalidOperationException(IronPdf.Extensions.ofoxdf.ryfcoj(407968));
			}
			// Empty text returns only after the null and format checks, so invalid arguments still
			// throw even when the text is empty.
			if (text.Length == 0)
			{
				return;
			}
			new IronPdf.Extensions.ofotwq(family.Name, emSize, style);
			IronPdf.Extensions.ofottn.najgxo(IronPdf.Extensions.ofoxdf.ryfcoj(408009));
		}
		public IronPdf.Extensions.GraphicsPath Clone()
		{
			// MemberwiseClone copies fillMode along with the corePath reference, so the next line
			// gives the copy a new ofotvq built from the original to stop both paths holding one
			// core object.
			IronPdf.Extensions.GraphicsPath obj = (IronPdf.Extensions.GraphicsPath)MemberwiseClone();
			obj.corePath = new IronPdf.Extensions.ofotvq(corePath);
			return obj;
		}
		/// <summary>
		/// This is the same parameterless call that AddEllipse, AddPolygon, AddRectangle and
		/// AddRoundedRectangle make at their end.
		/// </summary>
		public void CloseFigure() => corePath.xjgpqj();
		public void Flatten()
		{
		}
		public void Flatten(IronPdf.Extensions.ofotxg matrix)
		{
		}
		public void Flatten(IronPdf.Extensions.ofotxg matrix, double flatness)
		{
		}
		public void StartFigure()
		{
		}
		public void Widen(IronPdf.Extensions.ofotxi pen)
		{
		}
		public void Widen(IronPdf.Extensions.ofotxi pen, IronPdf.Extensions.ofotxg matrix)
		{
		}
		public void Widen(IronPdf.Extensions.ofotxi pen, IronPdf.Extensions.ofotxg matrix, double flatness)
		{
		}
		public int FillMode
		{
			get => fillMode;
			set => fillMode = value;
		}
		/// <summary>
		/// Builds a new GraphicsPathInternals around this path on every read, so two reads return
		/// different wrapper objects.
		/// </summary>
		public IronPdf.Extensions.GraphicsPathInternals Internals => new IronPdf.Extensions.GraphicsPathInternals(this);
	}
}
