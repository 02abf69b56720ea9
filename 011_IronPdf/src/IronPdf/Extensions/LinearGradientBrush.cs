/*
 * Holds the settings for a linear gradient between two wxfakn colors, defined either by two points
 * or by a rectangle with an XLinearGradientMode, plus an XMatrix transform. The rectangle
 * constructor validates the mode and the size and sets useRect, which the point constructor leaves
 * false, so the flag shows which fields hold the geometry. Each transform method forwards to an
 * XMatrix method on the matrix field, and the overloads that take a wxfajq also pass that order.
 */
using System;
using System.ComponentModel;
using PdfSharp.Drawing;

namespace IronPdf.Extensions {
	internal sealed class LinearGradientBrush : wxfaky {
		internal wxfakn color1;
		internal wxfakn color2;
		internal XLinearGradientMode gradientMode;
		internal XMatrix matrix;
		internal XPoint point1;
		internal XPoint point2;
		internal XRect rect;
		internal bool useRect;
		public LinearGradientBrush(XPoint start, XPoint end, wxfakn startColor, wxfakn endColor) {
			point1 = start;
			point2 = end;
			color1 = startColor;
			color2 = endColor;
		}
		public LinearGradientBrush(XRect bounds, wxfakn startColor, wxfakn endColor, XLinearGradientMode mode) {
			if (!Enum.IsDefined(typeof(XLinearGradientMode), (object)mode)) {
				throw new InvalidEnumArgumentException("Invalid enum for gradient mode.", (int)mode, typeof(XLinearGradientMode));
			}
			if (bounds.Width == wxfbbf.ohecwu(17) || bounds.Height == wxfbbf.ohecwu(17)) {
				throw new ArgumentException("Rectangle height and width cannot be zero.", wxfbbi.ohecxb("", 61766));
			}
			useRect = wxfbbf.ohecwr(1) != 0;
			gradientMode = mode;
			rect = bounds;
			color1 = startColor;
			color2 = endColor;
		}
		public void MultiplyTransform(XMatrix value) {
			matrix.pbfaxm(value);
		}
		public void MultiplyTransform(XMatrix value, wxfajq order) {
			matrix.pbfaxj(value, order);
		}
		public void ResetTransform() {
			matrix = default(XMatrix);
		}
		public void RotateTransform(double angle) {
			matrix.pbfaxx(angle);
		}
		public void RotateTransform(double angle, wxfajq order) {
			matrix.pbfaxo(angle, order);
		}
		public void ScaleTransform(double scaleX, double scaleY) {
			matrix.pbfayi(scaleX, scaleY);
		}
		public void ScaleTransform(double scaleX, double scaleY, wxfajq order) {
			matrix.pbfayb(scaleX, scaleY, order);
		}
		public void TranslateTransform(double offsetX, double offsetY) {
			matrix.pbfaza(offsetX, offsetY);
		}
		public void TranslateTransform(double offsetX, double offsetY, wxfajq order) {
			matrix.pbfayy(offsetX, offsetY, order);
		}
		/// <summary>
		/// XMatrix is a struct, so the getter returns a copy and changes to the result do not reach
		/// the brush; assign through the setter instead.
		/// </summary>
		public XMatrix Transform {
			get { {
				return matrix;
			} }
			set {
				matrix = value;
			}
		}
	}
}
