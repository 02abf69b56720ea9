/*
 * Converts an elliptical arc, given by a bounding box, a start angle and a sweep in degrees, into
 * cubic Bézier points split at 90-degree boundaries, and adds small drawing-support types.
 * ArcToBezierPoints normalizes the angles and picks start and end quadrants with
 * QuadrantFromAngle. It then calls AppendPartialArcQuadrant once per quadrant, and every point
 * goes through matrix.vluuqs. GraphicsStateStack pops saved states down to a chosen one and marks
 * each popped state Invalid. ImageSource forwards its factory calls to one shared implementation.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal static class ArcGeometry
	{
		/// <summary>
		/// Appends one arc piece as an optional start point, two control points and the end point.
		/// </summary>
		private static void AppendPartialArcQuadrant(List<fvdzzf> points, double x, double y, double width, double height, double startAngle, double endAngle, fvdzwu pathStart, fvdzzb matrix)
		{
			if (endAngle > 360.0)
			{
				// Reduced only above 360, so an end of exactly 360 stays 360; with a start of 270
				// it becomes 90 to 180 after the shift below.
				endAngle -= Math.Floor(endAngle / 360.0) * 360.0;
			}
			double radiusX = width / 2.0;
			double radiusY = height / 2.0;
			double centerX = x + radiusX;
			double centerY = y + radiusY;
			bool reflect = false;
			// Both ends in the lower half-turn: shift down by 180 and later write centre minus
			// offset, which lands on the same point as the unshifted angle.
			if (startAngle >= 180.0 && endAngle >= 180.0)
			{
				startAngle -= 180.0;
				endAngle -= 180.0;
				reflect = true;
			}
			double sinStart;
			double sinEnd;
			// For ellipses each angle becomes the parametric t with tan t = (radiusX/radiusY)·tan
			// θ, so the point lies on the ray at θ. Example: radiusX 2, radiusY 1, θ 45° gives t ≈
			// 63.43°. Sines near zero keep the angle.
			if (width == height)
			{
				startAngle *= Math.PI / 180.0;
				endAngle *= Math.PI / 180.0;
			}
			else
			{
				startAngle *= Math.PI / 180.0;
				sinStart = Math.Sin(startAngle);
				if (Math.Abs(sinStart) > 1E-10)
				{
					startAngle = Math.PI / 2.0 - Math.Atan(radiusY * Math.Cos(startAngle) / (radiusX * sinStart));
				}
				endAngle *= Math.PI / 180.0;
				sinEnd = Math.Sin(endAngle);
				if (Math.Abs(sinEnd) > 1E-10)
				{
					endAngle = Math.PI / 2.0 - Math.Atan(radiusY * Math.Cos(endAngle) / (radiusX * sinEnd));
				}
			}
			// Handle length for a cubic spanning φ = end − start: 4(1 − cos(φ/2)) / (3 sin(φ/2)),
			// about 0.5523 for 90°. A negative φ gives a negative kappa, flipping the handles for
			// counterclockwise pieces.
			double kappa = 4.0 * (1.0 - Math.Cos((startAngle - endAngle) / 2.0)) / (3.0 * Math.Sin((endAngle - startAngle) / 2.0));
			sinStart = Math.Sin(startAngle);
			double cosStart = Math.Cos(startAngle);
			sinEnd = Math.Sin(endAngle);
			double cosEnd = Math.Cos(endAngle);
			if (!reflect)
			{
				// Only ahovqg and ahovqh add the start point; other values add none, so a
				// following piece doesn't repeat the previous end.
				switch (pathStart)
				{
				case fvdzwu.ahovqg:
					points.Add(matrix.vluuqs(new fvdzzf(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
					break;
				case fvdzwu.ahovqh:
					points.Add(matrix.vluuqs(new fvdzzf(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
					break;
				case fvdzwu.ahovqi:
					break;
				}
				points.Add(matrix.vluuqs(new fvdzzf(centerX + radiusX * (cosStart - kappa * sinStart), centerY + radiusY * (sinStart + kappa * cosStart))));
				points.Add(matrix.vluuqs(new fvdzzf(centerX + radiusX * (cosEnd + kappa * sinEnd), centerY + radiusY * (sinEnd - kappa * cosEnd))));
				points.Add(matrix.vluuqs(new fvdzzf(centerX + radiusX * cosEnd, centerY + radiusY * sinEnd)));
				return;
			}
			switch (pathStart)
			{
			case fvdzwu.ahovqg:
				points.Add(matrix.vluuqs(new fvdzzf(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
				break;
			case fvdzwu.ahovqh:
				points.Add(matrix.vluuqs(new fvdzzf(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
				break;
			case fvdzwu.ahovqi:
				break;
			}
			points.Add(matrix.vluuqs(new fvdzzf(centerX - radiusX * (cosStart - kappa * sinStart), centerY - radiusY * (sinStart + kappa * cosStart))));
			points.Add(matrix.vluuqs(new fvdzzf(centerX - radiusX * (cosEnd + kappa * sinEnd), centerY - radiusY * (sinEnd - kappa * cosEnd))));
			points.Add(matrix.vluuqs(new fvdzzf(centerX - radiusX * cosEnd, centerY - radiusY * sinEnd)));
		}

		/// <summary>
		/// Gives quadrant 0–3, with 0 covering 0–90. On an exact boundary, when isStart differs
		/// from clockwise the quadrant steps back one, wrapping 0 to 3. Example: a clockwise end at
		/// 90 gives 0, not 1.
		/// </summary>
		private static int QuadrantFromAngle(double angle, bool isStart, bool clockwise)
		{
			if (angle >= 360.0)
			{
				angle -= Math.Floor(angle / 360.0) * 360.0;
			}
			int quadrant = (int)(angle / 90.0);
			if (quadrant * 90 == angle)
			{
				if (isStart != clockwise)
				{
					quadrant = quadrant != 0 ? quadrant - 1 : 3;
				}
				return quadrant;
			}
			return clockwise ? (int)Math.Floor(angle / 90.0) % 4 : (int)Math.Floor(angle / 90.0);
		}

		/// <summary>
		/// Positive sweepAngle counts as clockwise. Only the first piece uses pathStart; later
		/// pieces pass ahovqi.
		/// </summary>
		public static List<fvdzzf> ArcToBezierPoints(double x, double y, double width, double height, double startAngle, double sweepAngle, fvdzwu pathStart, ref fvdzzb matrix)
		{
			List<fvdzzf> points = new List<fvdzzf>();
			double start = startAngle;
			if (start < 0.0)
			{
				// Adds whole turns plus one: −90 becomes 270, −360 becomes 360.
				start += (1.0 + Math.Floor(Math.Abs(start) / 360.0)) * 360.0;
			}
			else if (start > 360.0)
			{
				start -= Math.Floor(start / 360.0) * 360.0;
			}
			double sweep = sweepAngle;
			if (sweep < -360.0)
			{
				sweep = -360.0;
			}
			else if (sweep > 360.0)
			{
				sweep = 360.0;
			}
			// Puts a start on the 0/360 seam on the side the sweep leaves from, so a
			// counterclockwise sweep from 0 begins in quadrant 3.
			if (start == 0.0 && sweep < 0.0)
			{
				start = 360.0;
			}
			else if (start == 360.0 && sweep > 0.0)
			{
				start = 0.0;
			}
			// A sweep over 90 can start and end in one quadrant yet pass the others, so the loop
			// must not stop on its first visit; the flag is forced true after the first pass.
			bool stopAtEndQuadrant = Math.Abs(sweep) <= 90.0;
			// end can exceed 360 (start 300, sweep 120 gives 420); the helpers reduce it.
			double end = start + sweep;
			if (end < 0.0)
			{
				end += (1.0 + Math.Floor(Math.Abs(end) / 360.0)) * 360.0;
			}
			bool clockwise = sweepAngle > 0.0;
			int startQuadrant = QuadrantFromAngle(start, true, clockwise);
			int endQuadrant = sweep == 0.0 ? startQuadrant : QuadrantFromAngle(end, false, clockwise);
			if (startQuadrant == endQuadrant && stopAtEndQuadrant)
			{
				AppendPartialArcQuadrant(points, x, y, width, height, start, end, pathStart, matrix);
				return points;
			}
			int quadrant = startQuadrant;
			bool first = true;
			// The first piece runs from start to its quadrant edge, middle ones cover 90°, and the
			// last runs from its edge to end. Example: start 0, sweep 360 gives quadrants 0 and 3,
			// producing 0–90, 90–180, 180–270 and 270–360.
			while (true)
			{
				if (quadrant == startQuadrant && first)
				{
					double segmentEnd = quadrant * 90 + (clockwise ? 90 : 0);
					AppendPartialArcQuadrant(points, x, y, width, height, start, segmentEnd, pathStart, matrix);
				}
				else if (quadrant == endQuadrant)
				{
					double segmentStart = quadrant * 90 + (clockwise ? 0 : 90);
					AppendPartialArcQuadrant(points, x, y, width, height, segmentStart, end, fvdzwu.ahovqi, matrix);
				}
				else
				{
					double segmentStart = quadrant * 90 + (clockwise ? 0 : 90);
					double segmentEnd = quadrant * 90 + (clockwise ? 90 : 0);
					AppendPartialArcQuadrant(points, x, y, width, height, segmentStart, segmentEnd, fvdzwu.ahovqi, matrix);
				}
				if (quadrant == endQuadrant && stopAtEndQuadrant)
				{
					break;
				}
				stopAtEndQuadrant = true;
				if (clockwise)
				{
					quadrant = quadrant != 3 ? quadrant + 1 : 0;
				}
				else
				{
					quadrant = quadrant != 0 ? quadrant - 1 : 3;
				}
				first = false;
			}
			return points;
		}
	}
	internal sealed class GraphicsStateStack
	{
		private readonly InternalGraphicsState _baseState;

		private readonly Stack<InternalGraphicsState> _stack = new Stack<InternalGraphicsState>();

		public int Count => _stack.Count;

		/// <summary>
		/// Falls back to the state built in the constructor when nothing is pushed.
		/// </summary>
		public InternalGraphicsState Current
		{
			get
			{
				if (_stack.Count == 0)
				{
					return _baseState;
				}
				return _stack.Peek();
			}
		}

		public GraphicsStateStack(fvdzyr graphics)
		{
			_baseState = new InternalGraphicsState(graphics);
		}

		public void Push(InternalGraphicsState state)
		{
			_stack.Push(state);
			state.Pushed();
		}

		/// <summary>
		/// Pops states down to and including the given one, calling Popped on each, and returns the
		/// count. Example: with A, B, C pushed, Restore(A) returns 3 and Current becomes the base
		/// state. Throws ArgumentException if the state is absent or already Invalid.
		/// </summary>
		public int Restore(InternalGraphicsState state)
		{
			if (!_stack.Contains(state))
			{
				throw new ArgumentException(fvedlo.igfdbp(621689), fvedlo.igfdbp(621645));
			}
			if (state.Invalid)
			{
				throw new ArgumentException(fvedlo.igfdbp(621655), fvedlo.igfdbp(621645));
			}
			int count = 1;
			InternalGraphicsState top = _stack.Pop();
			top.Popped();
			while (top != state)
			{
				count++;
				state.Invalid = true;
				top = _stack.Pop();
				top.Popped();
			}
			state.Invalid = true;
			return count;
		}
	}
	/// <summary>
	/// ImageSourceImpl must be assigned before any factory call; the arguments are passed on
	/// unchanged, with quality defaulting to 75.
	/// </summary>
	internal abstract class ImageSource
	{
		public interface IImageSource
		{
			int Width { get; }

			string Name { get; }

			bool Transparent { get; }

			int Height { get; }

			void SaveTo(System.IO.MemoryStream stream);

			void SaveAlternateTo(System.IO.MemoryStream stream);
		}

		private static ImageSource _impl;

		public static ImageSource ImageSourceImpl
		{
			get
			{
				return _impl;
			}
			set
			{
				_impl = value;
			}
		}

		protected ImageSource()
		{
		}

		public static IImageSource FromBinary(string name, Func<byte[]> imageSource, int? quality = 75)
		{
			return ImageSourceImpl.FromBinaryImpl(name, imageSource, quality);
		}

		public static IImageSource FromFile(string path, int? quality = 75)
		{
			return ImageSourceImpl.FromFileImpl(path, quality);
		}

		public static IImageSource FromStream(string name, Func<System.IO.Stream> stream, int? quality = 75)
		{
			return ImageSourceImpl.FromStreamImpl(name, stream, quality);
		}

		protected abstract IImageSource FromBinaryImpl(string name, Func<byte[]> imageSource, int? quality = 75);

		protected abstract IImageSource FromFileImpl(string path, int? quality = 75);

		protected abstract IImageSource FromStreamImpl(string name, Func<System.IO.Stream> stream, int? quality = 75);
	}
	internal sealed class InternalGraphicsState
	{
		private readonly fvdzyr _graphics;

		private fvdzzb _transform;

		internal fvdzyv State;

		public bool Invalid;

		public fvdzzb Transform
		{
			get
			{
				return _transform;
			}
			set
			{
				_transform = value;
			}
		}

		public InternalGraphicsState(fvdzyr graphics)
		{
			_graphics = graphics;
		}

		public InternalGraphicsState(fvdzyr graphics, fvdzyv state)
		{
			_graphics = graphics;
			State = state;
			State.dhmxwz = this;
		}

		/// <summary>
		/// Stores a back reference to this state on the container.
		/// </summary>
		public InternalGraphicsState(fvdzyr graphics, fvdzys container)
		{
			_graphics = graphics;
			container.qiriqp = this;
		}

		public void Popped()
		{
			Invalid = true;
		}

		public void Pushed()
		{
		}
	}
	internal sealed class FontEncodingOptions
	{
		private readonly fvdznj _encoding;

		public fvdznj Encoding => _encoding;

		/// <summary>
		/// Each access builds a new instance.
		/// </summary>
		public static FontEncodingOptions UnicodeDefault => new FontEncodingOptions(fvdznj.Unicode);

		public static FontEncodingOptions WinAnsiDefault => new FontEncodingOptions(fvdznj.WinAnsi);

		internal FontEncodingOptions()
		{
		}

		public FontEncodingOptions(fvdznj encoding)
		{
			_encoding = encoding;
		}
	}
	internal class BitmapDecoder
	{
		internal BitmapDecoder()
		{
		}

		public static BitmapDecoder GetPngDecoder()
		{
			return new PngBitmapDecoder();
		}
	}
	internal sealed class PngBitmapDecoder : BitmapDecoder
	{
		internal PngBitmapDecoder()
		{
		}
	}
	internal abstract class BitmapEncoder
	{
		private BitmapSource _source;

		public BitmapSource Source
		{
			get
			{
				return _source;
			}
			set
			{
				_source = value;
			}
		}

		internal BitmapEncoder()
		{
		}

		public static BitmapEncoder GetPngEncoder()
		{
			return new PngBitmapEncoder();
		}

		public abstract void Save(System.IO.Stream stream);
	}
	internal sealed class PngBitmapEncoder : BitmapEncoder
	{
		internal PngBitmapEncoder()
		{
		}

		/// <summary>
		/// Throws InvalidOperationException when Source is not set.
		/// </summary>
		public override void Save(System.IO.Stream stream)
		{
			if (Source == null)
			{
				throw new InvalidOperationException(fvedlo.igfdbp(621615));
			}
		}
	}
	internal sealed class WriteableBitmap : BitmapSource
	{
		internal WriteableBitmap(int width, int height)
		{
		}

		public static BitmapSource Create(int width, int height)
		{
			return new WriteableBitmap(width, height);
		}
	}
	internal abstract class BitmapSource : fvdzyx
	{
		public override int pxcbaz => base.pxcbaz;

		public override int pxcbba => base.pxcbba;

		protected BitmapSource()
		{
		}
	}
	internal abstract class BitmapBase
	{
		protected BitmapBase()
		{
		}
	}
}
