/*
 * Tracks the drawing attributes in use on a pwwebj canvas and keeps them in step with it: pen,
 * brush, font, colours, modes, current point, and the offset, extent and scale values behind
 * coordinate mapping. Objects sit in an index-addressed table, where deleting nulls a slot for
 * later reuse, and SelectObject pushes a stored pen or brush onto the canvas. SaveState pairs
 * canvas.nibtnt with pushing a copy onto savedStates. RestoreState pairs each canvas.nibtnq with a
 * pop, and Cleanup calls nibtnq once per saved state. TransformX, TransformY and TransformAngle
 * map incoming values through the offset, extent and scale fields.
 */
using System;
using System.Collections;
using System.Drawing;
namespace IronPdf.Extensions
{
	internal class DrawingState
	{
		public int BackgroundMode
		{
			get
			{
				return this.backgroundMode;
			}
			set
			{
				this.backgroundMode = value;
			}
		}

		public pwwdso BackgroundColor
		{
			get
			{
				return this.backgroundColor;
			}
			set
			{
				this.backgroundColor = value;
			}
		}

		public pwweho Brush
		{
			get
			{
				return this.brush;
			}
		}

		public pwwehq Font
		{
			get
			{
				return this.font;
			}
		}

		public pwwehs Pen
		{
			get
			{
				return this.pen;
			}
		}

		public Point CurrentPoint
		{
			get
			{
				return this.currentPoint;
			}
			set
			{
				this.currentPoint = value;
			}
		}

		public pwwdso TextColor
		{
			get
			{
				return this.textColor;
			}
			set
			{
				this.textColor = value;
			}
		}

		public int ExtentX
		{
			set
			{
				this.extentX = value;
			}
		}

		public int ExtentY
		{
			set
			{
				this.extentY = value;
			}
		}

		/// <summary>
		/// The assigned value is the canvas to update and is never stored; nibtoe runs only when
		/// the guard on the current lineJoin holds, and lineJoin is updated first.
		/// </summary>
		public pwwebj LineJoinPolygon
		{
			set
			{
				if (this.lineJoin == 0)
				{
					this.lineJoin = pwweyq.fcnweh(1);
					value.nibtoe(pwweyq.fcnweh(1));
				}
			}
		}

		public pwwebj LineJoinRectangle
		{
			set
			{
				if (this.lineJoin != 0)
				{
					this.lineJoin = pwweyq.fcnweh(0);
					value.nibtoe(pwweyq.fcnweh(0));
				}
			}
		}

		/// <summary>
		/// True when lineJoin holds the value LineJoinRectangle writes.
		/// </summary>
		public bool LineNeutral
		{
			get
			{
				return this.lineJoin == pwweyq.fcnweh(0);
			}
		}

		/// <summary>
		/// Overwrites every field by plain assignment, so savedStates and objects end up as the
		/// same Stack and ArrayList instances as in the source state. The value must be non-null.
		/// </summary>
		public DrawingState State
		{
			set
			{
				this.savedStates = value.savedStates;
				this.fillMode = value.fillMode;
				this.backgroundMode = value.backgroundMode;
				this.brush = value.brush;
				this.pen = value.pen;
				this.currentPoint = value.currentPoint;
				this.offsetY = value.offsetY;
				this.textAlign = value.textAlign;
				this.lineJoin = value.lineJoin;
				this.scaleY = value.scaleY;
				this.offsetX = value.offsetX;
				this.font = value.font;
				this.extentY = value.extentY;
				this.scaleX = value.scaleX;
				this.textColor = value.textColor;
				this.extentX = value.extentX;
				this.objects = value.objects;
				this.backgroundColor = value.backgroundColor;
			}
		}

		public int OffsetX
		{
			set
			{
				this.offsetX = value;
			}
		}

		public int OffsetY
		{
			set
			{
				this.offsetY = value;
			}
		}

		public int FillMode
		{
			get
			{
				return this.fillMode;
			}
			set
			{
				this.fillMode = value;
			}
		}

		public float ScaleX
		{
			set
			{
				this.scaleX = value;
			}
		}

		public float ScaleY
		{
			set
			{
				this.scaleY = value;
			}
		}

		public int TextAlign
		{
			get
			{
				return this.textAlign;
			}
			set
			{
				this.textAlign = value;
			}
		}

		/// <summary>
		/// The defaults set first are all replaced by the State assignment, so the new state is a
		/// field-by-field copy of the argument. Passing null throws.
		/// </summary>
		public DrawingState(DrawingState state)
		{
			this.backgroundColor = pwwdso.qaibgl;
			this.textColor = pwwdso.qaibga;
			this.lineJoin = pwweyq.fcnweh(1);
			this.backgroundMode = DrawingState.DefaultBackgroundMode;
			this.fillMode = DrawingState.DefaultFillMode;
			this.State = state;
		}

		/// <summary>
		/// Fills the first null slot before appending, so indices of live objects never shift and
		/// slots freed by DeleteObject are reused.
		/// </summary>
		public void AddObject(pwwehr metaObject)
		{
			for (int i = pwweyq.fcnweh(0); i < this.objects.Count; i += pwweyq.fcnweh(1))
			{
				if (this.objects[i] == null)
				{
					this.objects[i] = metaObject;
					return;
				}
			}
			this.objects.Add(metaObject);
		}

		/// <summary>
		/// Unwinds the canvas once per saved state without popping savedStates, so the stack keeps
		/// its entries.
		/// </summary>
		public void Cleanup(pwwebj canvas)
		{
			int remaining = this.savedStates.Count;
			while (remaining > pwweyq.fcnweh(0))
			{
				remaining -= pwweyq.fcnweh(1);
				canvas.nibtnq();
			}
		}

		/// <summary>
		/// Nulls the slot rather than removing it, keeping later indices valid; an index outside
		/// the list throws.
		/// </summary>
		public void DeleteObject(int index)
		{
			this.objects[index] = null;
		}

		/// <summary>
		/// A non-negative index sets the pop count to the stack size minus index, floored by
		/// Math.Max. A negative index pops -index entries, capped at the stack size. Each pop is
		/// matched by one canvas.nibtnq call.
		/// </summary>
		public void RestoreState(int index, pwwebj canvas)
		{
			int pops;
			if (index >= pwweyq.fcnweh(0))
			{
				pops = Math.Max(this.savedStates.Count - index, pwweyq.fcnweh(0));
			}
			else
			{
				pops = Math.Min(-index, this.savedStates.Count);
			}
			if (pops == 0)
			{
				return;
			}
			DrawingState state = null;
			while (pops != 0)
			{
				pops -= pwweyq.fcnweh(1);
				canvas.nibtnq();
				state = (DrawingState)this.savedStates.Pop();
			}
			// Only the last popped state is applied; intermediate ones are discarded.
			this.State = state;
		}

		/// <summary>
		/// The canvas call comes first, then a copy is pushed. Because the copy shares this
		/// savedStates instance, restoring it keeps using the same stack.
		/// </summary>
		public void SaveState(pwwebj canvas)
		{
			canvas.nibtnt();
			DrawingState state = new DrawingState(this);
			this.savedStates.Push(state);
		}

		/// <summary>
		/// A null slot is ignored, while an out-of-range index throws from the ArrayList indexer.
		/// The object kind in dyakes selects pen, brush or font handling.
		/// </summary>
		public void SelectObject(int index, pwwebj canvas)
		{
			pwwehr metaObject = (pwwehr)this.objects[index];
			if (metaObject == null)
			{
				return;
			}
			int style;
			switch (metaObject.dyakes - pwweyq.fcnweh(1))
			{
			case 0:
			{
				// The pen is stored even when its style then makes the method return without
				// touching the canvas.
				this.pen = (pwwehs)metaObject;
				style = this.pen.dywidj;
				if (style == pwweyq.fcnweh(28))
				{
					return;
				}
				pwwdso color = this.pen.dywidi;
				canvas.xnhiuz(color);
				// Scaled by scaleX / extentX, as in TransformX. Math.Abs keeps the width
				// non-negative when the scale is mirrored.
				canvas.nibtof(Math.Abs(this.pen.dywidi * this.scaleX / this.extentX));
				switch (style - pwweyq.fcnweh(1))
				{
				case 0:
					canvas.nibtod(pwweyq.zls(189), pwweyq.zls(123), pwweyq.zls(12));
					return;
				case 1:
					canvas.nibtob(pwweyq.zls(122), pwweyq.zls(12));
					return;
				case 2:
					canvas.nibtog("[None]");
					return;
				case 3:
					canvas.nibtog("[None]");
					return;
				default:
					canvas.nibtoa(pwweyq.zls(12));
					return;
				}
			}
			case 1:
				// Style 0 applies the brush's own qwoppi color. The style fcnweh(5) applies the
				// current backgroundColor. Any other style only records the brush.
				this.brush = (pwweho)metaObject;
				style = this.brush.qwoppj;
				if (style == 0)
				{
					canvas.xnhiuy(this.brush.qwoppi);
					return;
				}
				if (style == pwweyq.fcnweh(5))
				{
					canvas.xnhiuy(this.backgroundColor);
				}
				return;
			case 2:
				// Fonts are only recorded here; the canvas is not touched.
				this.font = (pwwehq)metaObject;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// A scaleY below zls(12) negates the angle. A scaleX below zls(12) then reflects it as
		/// zlt(86) minus the value.
		/// </summary>
		public float TransformAngle(float angle)
		{
			float adjusted = this.scaleY < pwweyq.zls(12) ? -angle : angle;
			double result = this.scaleX < pwweyq.zls(12) ? pwweyq.zlt(86) - adjusted : adjusted;
			return (float)result;
		}

		/// <summary>
		/// Example: x 150, offsetX 50, scaleX 2, extentX 100 gives (150 - 50) * 2 / 100 = 2. A zero
		/// extentX yields infinity or NaN, not an exception, since the division is in float.
		/// </summary>
		public float TransformX(int x)
		{
			return ((float)x - (float)this.offsetX) * this.scaleX / (float)this.extentX;
		}

		/// <summary>
		/// The offset-relative y is divided by extentY, subtracted from zls(15), and then scaled.
		/// With positive extentY and scaleY, a larger y gives a smaller result.
		/// </summary>
		public float TransformY(int y)
		{
			return (pwweyq.zls(15) - ((float)y - (float)this.offsetY) / (float)this.extentY) * this.scaleY;
		}

		public static int DefaultFillMode;

		public static int DefaultBackgroundMode;

		public static int StateCode3;

		public static int StateCode4;

		public static int StateCode5;

		public static int StateCode6;

		public static int StateCode7;

		public static int StateCode8;

		public static int StateCode9;

		public static int StateCode10;

		public static int StateCode11;

		public static int StateCode12;

		public pwwdso backgroundColor;

		public pwweho brush;

		public pwwehq font;

		public pwwehs pen;

		public Point currentPoint;

		public pwwdso textColor;

		public int extentX;

		public int extentY;

		public int lineJoin;

		/// <summary>
		/// Index-addressed object table whose entries may be null after DeleteObject.
		/// </summary>
		public ArrayList objects;

		public int offsetX;

		public int offsetY;

		/// <summary>
		/// Holds DrawingState copies pushed by SaveState; it must stay paired with the canvas's own
		/// save and restore calls.
		/// </summary>
		public Stack savedStates;

		public float scaleX;

		public float scaleY;

		public int textAlign;

		public int backgroundMode;

		public int fillMode;
	}
}
