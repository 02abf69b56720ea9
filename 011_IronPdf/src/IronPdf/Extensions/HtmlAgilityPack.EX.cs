/*
 * MetaState holds the drawing state used while replaying a sequence of drawing records: pen,
 * brush, font, colours, current point, window origin and extent, scaling, text alignment, fill and
 * background modes, plus a table of selectable objects. SaveState pushes a copy onto savedStates
 * after calling cb.uxoewp, and RestoreState pops copies while calling cb.uxoewm once per pop, so
 * both stacks stay the same depth. The Transform methods convert record coordinates and angles
 * into output space using the offset, extent and scaling fields, which must be set before any
 * coordinate is converted.
 */
using nexayw = global::IronPdf.nexayw;

using nexayx = global::IronPdf.nexayx;

using System;

using System.Collections;

using System.Drawing;

namespace IronPdf.Extensions
{
	internal class MetaState
	{
		public static int Alternate;

		public static int Opaque;

		public static int TaNoUpdateCp;

		public static int TaUpdateCp;

		public static int TaLeft;

		public static int TaRight;

		public static int TaCenter;

		public static int TaTop;

		public static int TaBottom;

		public static int TaBaseline;

		public static int Transparent;

		public static int Winding;

		public newzsu currentBackgroundColor;

		public nexahu currentBrush;

		public nexahw currentFont;

		public nexahy currentPen;

		public Point currentPoint;

		public newzsu currentTextColor;

		public int extentWx;

		public int extentWy;

		public int lineJoin;

		/// <summary>
		/// Slots emptied by DeleteMetaObject hold null so that the indices of the other objects
		/// stay fixed.
		/// </summary>
		public ArrayList metaObjects;

		public int offsetWx;

		public int offsetWy;

		public Stack savedStates;

		public float scalingX;

		public float scalingY;

		public int textAlign;

		public int backgroundMode;

		public int polyFillMode;

		public int BackgroundMode
		{
			get
			{
				return backgroundMode;
			}
			set
			{
				backgroundMode = value;
			}
		}

		public newzsu CurrentBackgroundColor
		{
			get
			{
				return currentBackgroundColor;
			}
			set
			{
				currentBackgroundColor = value;
			}
		}

		public nexahu CurrentBrush
		{
			get
			{
				return currentBrush;
			}
		}

		public nexahw CurrentFont
		{
			get
			{
				return currentFont;
			}
		}

		public nexahy CurrentPen
		{
			get
			{
				return currentPen;
			}
		}

		public Point CurrentPoint
		{
			get
			{
				return currentPoint;
			}
			set
			{
				currentPoint = value;
			}
		}

		public newzsu CurrentTextColor
		{
			get
			{
				return currentTextColor;
			}
			set
			{
				currentTextColor = value;
			}
		}

		public int ExtentWx
		{
			set
			{
				extentWx = value;
			}
		}

		public int ExtentWy
		{
			set
			{
				extentWy = value;
			}
		}

		/// <summary>
		/// lineJoin caches the last join value sent, so value.uxoexa is called only when the join
		/// actually changes.
		/// </summary>
		public nexabp LineJoinPolygon
		{
			set
			{
				if (lineJoin == 0)
				{
					lineJoin = nexayw.uugero(2);
					value.uxoexa(nexayw.uugero(2));
				}
			}
		}

		public nexabp LineJoinRectangle
		{
			set
			{
				if (lineJoin != 0)
				{
					lineJoin = nexayw.uugero(0);
					value.uxoexa(nexayw.uugero(0));
				}
			}
		}

		/// <summary>
		/// True while the cached join equals the value LineJoinRectangle sends.
		/// </summary>
		public bool LineNeutral => lineJoin == nexayw.uugero(0);

		/// <summary>
		/// Copies every field from the source. savedStates and metaObjects are references, so the
		/// copy shares the same stack and object table rather than getting its own; restoring a
		/// state does not undo object-table changes. A null source throws on the first dereference.
		/// </summary>
		public MetaState State
		{
			set
			{
				savedStates = value.savedStates;
				scalingY = value.scalingY;
				offsetWx = value.offsetWx;
				lineJoin = value.lineJoin;
				metaObjects = value.metaObjects;
				currentPen = value.currentPen;
				offsetWy = value.offsetWy;
				polyFillMode = value.polyFillMode;
				extentWy = value.extentWy;
				scalingX = value.scalingX;
				currentBackgroundColor = value.currentBackgroundColor;
				extentWx = value.extentWx;
				currentFont = value.currentFont;
				currentPoint = value.currentPoint;
				backgroundMode = value.backgroundMode;
				currentBrush = value.currentBrush;
				textAlign = value.textAlign;
				currentTextColor = value.currentTextColor;
			}
		}

		public int OffsetWx
		{
			set
			{
				offsetWx = value;
			}
		}

		public int OffsetWy
		{
			set
			{
				offsetWy = value;
			}
		}

		public int PolyFillMode
		{
			get
			{
				return polyFillMode;
			}
			set
			{
				polyFillMode = value;
			}
		}

		public float ScalingX
		{
			set
			{
				scalingX = value;
			}
		}

		public float ScalingY
		{
			set
			{
				scalingY = value;
			}
		}

		public int TextAlign
		{
			get
			{
				return textAlign;
			}
			set
			{
				textAlign = value;
			}
		}

		/// <summary>
		/// The defaults assigned here are all overwritten by State, which copies these same fields
		/// from the source.
		/// </summary>
		public MetaState(MetaState state)
		{
			currentBackgroundColor = newzsu.edqxlc;
			currentTextColor = newzsu.edqxkr;
			lineJoin = nexayw.uugero(2);
			backgroundMode = Opaque;
			polyFillMode = Alternate;
			State = state;
		}

		/// <summary>
		/// Reuses the first null slot found, otherwise appends, so a deleted index is handed out
		/// again before the table grows.
		/// </summary>
		public void AddMetaObject(nexahx obj)
		{
			for (int i = nexayw.uugero(0); i < metaObjects.Count; i += nexayw.uugero(2))
			{
				if (metaObjects[i] == null)
				{
					metaObjects[i] = obj;
					return;
				}
			}
			metaObjects.Add(obj);
		}

		/// <summary>
		/// Calls cb.uxoewm once per saved state without popping savedStates, so the stack count is
		/// left unchanged.
		/// </summary>
		public void Cleanup(nexabp cb)
		{
			int count = savedStates.Count;
			while (count-- > nexayw.uugero(0))
			{
				cb.uxoewm();
			}
		}

		public void DeleteMetaObject(int index)
		{
			metaObjects[index] = null;
		}

		public void RestoreState(int index, nexabp cb)
		{
			int pops;
			// For this branch the pop count is Count - index. For example, five saved states and
			// index 2 give 3 pops.
			if (index >= nexayw.uugero(0))
			{
				pops = Math.Max(savedStates.Count - index, nexayw.uugero(0));
			}
			else
			{
				// For this branch the pop count is -index capped at the stack size. For example,
				// with five saved states, -2 gives 2 pops and -9 gives 5.
				pops = Math.Min(-index, savedStates.Count);
			}
			// Without this return, state would stay null and the State setter would throw.
			if (pops == 0)
			{
				return;
			}
			MetaState state = null;
			while (pops-- != 0)
			{
				cb.uxoewm();
				// Each pop is paired with a cb.uxoewm call. The last state popped, the deepest
				// one, is the one applied.
				state = (MetaState)savedStates.Pop();
			}
			State = state;
		}

		public void SaveState(nexabp cb)
		{
			cb.uxoewp();
			MetaState state = new MetaState(this);
			savedStates.Push(state);
		}

		public void SelectMetaObject(int index, nexabp cb)
		{
			int style;
			// Selecting an empty slot does nothing and leaves the current pen, brush and font as
			// they were.
			nexahx obj = (nexahx)metaObjects[index];
			if (obj == null)
			{
				return;
			}
			switch (obj.rtwnwd - nexayw.uugero(2))
			{
			case 0:
			{
				currentPen = (nexahy)obj;
				style = currentPen.bqhbbe;
				// For this style the pen is stored but no colour, width or pattern is sent to cb.
				if (style == nexayw.uugero(34))
				{
					return;
				}
				newzsu color = currentPen.bqhbbd;
				cb.yixxdf(color);
				// The width is scaled the same way as TransformX distances. Math.Abs keeps it
				// non-negative when scalingX is negative.
				cb.uxoexb(Math.Abs(currentPen.bqhbbd * scalingX / extentWx));
				switch (style - nexayw.uugero(2))
				{
				case 0:
					cb.uxoewz(nexayw.zmn(189), nexayw.zmn(123), nexayw.zmn(12));
					break;
				case 1:
					cb.uxoewx(nexayw.zmn(122), nexayw.zmn(12));
					break;
				case 2:
					cb.uxoexc(nexayx.ecopfq("", 61971));
					break;
				case 3:
					cb.uxoexc(nexayx.ecopfq("", 61648));
					break;
				default:
					cb.uxoeww(nexayw.zmn(12));
					break;
				}
				break;
			}
			case 1:
				currentBrush = (nexahu)obj;
				style = currentBrush.hhbjid;
				// Only two brush styles change the fill: one uses the brush's own colour and the
				// other uses currentBackgroundColor. Any other style leaves the fill unchanged.
				if (style == 0)
				{
					newzsu brushColor = currentBrush.hhbjic;
					cb.yixxde(brushColor);
				}
				else if (style == nexayw.uugero(5))
				{
					newzsu backgroundColor = currentBackgroundColor;
					cb.yixxde(backgroundColor);
				}
				break;
			case 2:
				currentFont = (nexahw)obj;
				break;
			}
		}

		public float TransformAngle(float angle)
		{
			// A negative vertical scale mirrors the angle by negating it.
			float transformed = scalingY < nexayw.zmn(12) ? -angle : angle;
			double result;
			// A negative horizontal scale reflects the angle by subtracting it from a fixed
			// constant.
			if (scalingX < nexayw.zmn(12))
			{
				result = nexayw.zmo(86) - transformed;
			}
			else
			{
				result = transformed;
			}
			return (float)result;
		}

		/// <summary>
		/// Shifts by the window origin, then scales by scalingX per unit of extent. For example,
		/// x=150, offsetWx=50, scalingX=2 and extentWx=100 give (150-50)*2/100 = 2.
		/// </summary>
		public float TransformX(int x)
		{
			return ((float)x - (float)offsetWx) * scalingX / (float)extentWx;
		}

		/// <summary>
		/// The normalised distance from the origin is subtracted from a constant before scaling, so
		/// when scalingY is positive the result decreases as y grows.
		/// </summary>
		public float TransformY(int y)
		{
			return (nexayw.zmn(15) - ((float)y - (float)offsetWy) / (float)extentWy) * scalingY;
		}
	}
}
