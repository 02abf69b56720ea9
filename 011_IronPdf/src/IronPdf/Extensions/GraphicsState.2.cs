/*
 * Holds graphics drawing state: the selected pen, brush and font, colors, current position, modes,
 * and the window origin, extent and scale, plus a handle table of objects and a stack of saved
 * states. Handles are indices into the objects list. DeleteObject leaves a null slot there, and
 * AddObject refills such slots. Save pushes a snapshot built through CopyFrom and calls
 * writer.evpcbh. Restore pops snapshots, calling writer.evpcbe for each one. Snapshots share the
 * objects list and the savedStates stack by reference with the live state, so handles stay valid
 * across save and restore.
 */
using System;
using System.Collections;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal class GraphicsState
	{
		/// <summary>
		/// CopyFrom assigns every field from source, including the five set just above; a null
		/// source throws NullReferenceException there.
		/// </summary>
		public GraphicsState(GraphicsState source)
		{
			this.backgroundColor = kbligk.gbpuro;
			this.textColor = kbligk.gbpurd;
			this.toggleState = kbljmm.ohbdnm(1);
			this.primaryMode = GraphicsState.StateFlag2;
			this.secondaryMode = GraphicsState.StateFlag1;
			this.CopyFrom = source;
		}

		/// <summary>
		/// Scans objects for a null slot left by DeleteObject and fills it, so handles get reused;
		/// the list grows only when no such slot is found.
		/// </summary>
		public void AddObject(kblivn item)
		{
			int num = kbljmm.ohbdnm(0);
			while (num < this.objects.Count)
			{
				if (this.objects[num] == null)
				{
					this.objects[num] = item;
					return;
				}
				num += kbljmm.ohbdnm(1);
			}
			this.objects.Add(item);
		}

		/// <summary>
		/// Calls writer.evpcbe once per saved state, but neither pops savedStates nor changes any
		/// field.
		/// </summary>
		public void RestoreAll(kblipf writer)
		{
			int count = this.savedStates.Count;
			while (count > kbljmm.ohbdnm(0))
			{
				count -= kbljmm.ohbdnm(1);
				writer.evpcbe();
			}
		}

		/// <summary>
		/// Nulls the slot instead of removing it, so later handles keep their indices.
		/// </summary>
		public void DeleteObject(int index)
		{
			this.objects[index] = null;
		}

		/// <summary>
		/// A negative level pops -level states, capped at the stack size. Otherwise the stack is
		/// popped down to level entries, floored by Math.Max. With five saved states, level -2 pops
		/// Math.Min(2, 5) = 2, and level 3 pops 5 - 3 = 2.
		/// </summary>
		public void Restore(int level, kblipf writer)
		{
			int count;
			if (level < kbljmm.ohbdnm(0))
			{
				count = Math.Min(-level, this.savedStates.Count);
			}
			else
			{
				count = Math.Max(this.savedStates.Count - level, kbljmm.ohbdnm(0));
			}
			if (count == 0)
			{
				return;
			}
			GraphicsState state = null;
			while (count != 0)
			{
				count -= kbljmm.ohbdnm(1);
				writer.evpcbe();
				state = (GraphicsState)this.savedStates.Pop();
			}
			// Fields come from the last state popped, which is the oldest of those removed.
			this.CopyFrom = state;
		}

		public void Save(kblipf writer)
		{
			writer.evpcbh();
			GraphicsState state = new GraphicsState(this);
			this.savedStates.Push(state);
		}

		public void SelectObject(int index, kblipf writer)
		{
			// A handle freed by DeleteObject selects nothing; otherwise viqlim decides whether the
			// item becomes the pen, brush or font.
			kblivn item = (kblivn)this.objects[index];
			if (item == null)
			{
				return;
			}
			int style;
			switch (item.viqlim - kbljmm.ohbdnm(1))
			{
			case 0:
			{
				// The pen is stored before the style check, so a pen of style ohbdnm(28) is still
				// selected even though nothing is written.
				this.pen = (kblivo)item;
				style = this.pen.eotcaq;
				if (style == kbljmm.ohbdnm(28))
				{
					return;
				}
				kbligk color = this.pen.eotcap;
				writer.evpcdk(color);
				// The width passes through the same scaleX / windowExtentX factor as TransformX,
				// and Math.Abs keeps it non-negative when scaleX is negative.
				writer.evpcbt(Math.Abs(this.pen.eotcap * this.scaleX / (float)this.windowExtentX));
				switch (style - kbljmm.ohbdnm(1))
				{
				case 0:
					writer.evpcbr(kbljmm.zlr(189), kbljmm.zlr(123), kbljmm.zlr(12));
					return;
				case 1:
					writer.evpcbp(kbljmm.zlr(122), kbljmm.zlr(12));
					return;
				case 2:
					writer.evpcbu(kbljmn.uemyro("", 61360));
					return;
				case 3:
					writer.evpcbu(kbljmn.uemyro("", 63314));
					return;
				default:
					writer.evpcbo(kbljmm.zlr(12));
					return;
				}
			}
			case 1:
				this.brush = (kblivk)item;
				style = this.brush.brcabc;
				// Style 0 writes the brush's own brcabb color, and style ohbdnm(5) writes the
				// current background color; any other style only stores the brush.
				if (style == 0)
				{
					writer.evpcdi(this.brush.brcabb);
					return;
				}
				if (style == kbljmm.ohbdnm(5))
				{
					writer.evpcdi(this.backgroundColor);
				}
				return;
			case 2:
				this.font = (kblivm)item;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Reverses the angle for each axis whose scale is below kbljmm.zlr(12): by negation for Y
		/// and by subtraction from kbljmm.zls(86) for X.
		/// </summary>
		public float TransformAngle(float angle)
		{
			float value = (this.scaleY < kbljmm.zlr(12)) ? (-angle) : angle;
			return (float)((this.scaleX < kbljmm.zlr(12)) ? (kbljmm.zls(86) - value) : value);
		}

		/// <summary>
		/// With origin 100, extent 200 and scaleX 50, x = 300 gives (300 - 100) * 50 / 200 = 50.
		/// The ints are cast to float, so a zero extent yields infinity or NaN rather than an
		/// exception.
		/// </summary>
		public float TransformX(int x)
		{
			return ((float)x - (float)this.windowOriginX) * this.scaleX / (float)this.windowExtentX;
		}

		/// <summary>
		/// The normalized offset is subtracted from kbljmm.zlr(15) before scaling, so with a
		/// positive extent and scaleY, a larger y gives a smaller result.
		/// </summary>
		public float TransformY(int y)
		{
			return (kbljmm.zlr(15) - ((float)y - (float)this.windowOriginY) / (float)this.windowExtentY) * this.scaleY;
		}

		public int PrimaryMode
		{
			get
			{
				return this.primaryMode;
			}
			set
			{
				this.primaryMode = value;
			}
		}

		public kbligk BackgroundColor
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

		public kblivk Brush
		{
			get
			{
				return this.brush;
			}
		}

		public kblivm Font
		{
			get
			{
				return this.font;
			}
		}

		public kblivo Pen
		{
			get
			{
				return this.pen;
			}
		}

		public Point CurrentPosition
		{
			get
			{
				return this.currentPosition;
			}
			set
			{
				this.currentPosition = value;
			}
		}

		public kbligk TextColor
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

		public int WindowExtentX
		{
			set
			{
				this.windowExtentX = value;
			}
		}

		public int WindowExtentY
		{
			set
			{
				this.windowExtentY = value;
			}
		}

		/// <summary>
		/// The writer is called only when toggleState actually changes, so repeated assignments
		/// emit nothing; DisableOn mirrors this.
		/// </summary>
		public kblipf EnableOn
		{
			set
			{
				if (this.toggleState == 0)
				{
					this.toggleState = kbljmm.ohbdnm(1);
					value.evpcbs(kbljmm.ohbdnm(1));
				}
			}
		}

		public kblipf DisableOn
		{
			set
			{
				if (this.toggleState != 0)
				{
					this.toggleState = kbljmm.ohbdnm(0);
					value.evpcbs(kbljmm.ohbdnm(0));
				}
			}
		}

		public bool IsDisabled
		{
			get
			{
				return this.toggleState == kbljmm.ohbdnm(0);
			}
		}

		/// <summary>
		/// savedStates and objects are copied as references, so the copy and the source share one
		/// stack and one handle table; currentPosition is a Point struct and is copied by value.
		/// </summary>
		public GraphicsState CopyFrom
		{
			set
			{
				this.savedStates = value.savedStates;
				this.objects = value.objects;
				this.currentPosition = value.currentPosition;
				this.pen = value.pen;
				this.brush = value.brush;
				this.font = value.font;
				this.backgroundColor = value.backgroundColor;
				this.textColor = value.textColor;
				this.primaryMode = value.primaryMode;
				this.secondaryMode = value.secondaryMode;
				this.alignment = value.alignment;
				this.toggleState = value.toggleState;
				this.windowOriginX = value.windowOriginX;
				this.windowOriginY = value.windowOriginY;
				this.windowExtentX = value.windowExtentX;
				this.windowExtentY = value.windowExtentY;
				this.scaleX = value.scaleX;
				this.scaleY = value.scaleY;
			}
		}

		public int WindowOriginX
		{
			set
			{
				this.windowOriginX = value;
			}
		}

		public int WindowOriginY
		{
			set
			{
				this.windowOriginY = value;
			}
		}

		public int SecondaryMode
		{
			get
			{
				return this.secondaryMode;
			}
			set
			{
				this.secondaryMode = value;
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

		public int Alignment
		{
			get
			{
				return this.alignment;
			}
			set
			{
				this.alignment = value;
			}
		}

		public static int StateFlag1 = kbljmn.tbh("", 1178);

		public static int StateFlag2 = kbljmn.tbh("D", 3525);

		public static int StateFlag3 = kbljmn.tbh("", 54659);

		public static int StateFlag4 = kbljmn.tbh("", 3473);

		public static int StateFlag5 = kbljmn.tbh("", 87);

		public static int StateFlag6 = kbljmn.tbh("", 3467);

		public static int StateFlag7 = kbljmn.tbh("", 2463);

		public static int StateFlag8 = kbljmn.tbh("", 1173);

		public static int StateFlag9 = kbljmn.tbh("", 70);

		public static int StateFlag10 = kbljmn.tbh("&", 3305);

		public static int StateFlag11 = kbljmn.tbh("", 229);

		public static int StateFlag12 = kbljmn.tbh("", 1173);

		public kbligk backgroundColor;

		public kblivk brush;

		public kblivm font;

		public kblivo pen;

		public Point currentPosition;

		public kbligk textColor;

		public int windowExtentX;

		public int windowExtentY;

		public int toggleState;

		public ArrayList objects;

		public int windowOriginX;

		public int windowOriginY;

		public Stack savedStates;

		public float scaleX;

		public float scaleY;

		public int alignment;

		public int primaryMode;

		public int secondaryMode;
	}
}
