/*
 * Tracks the drawing state used while replaying drawing records to a writer: the current pen,
 * brush and font, the text and background colours, the current position, the window and viewport
 * mapping, a table of drawing objects, and a stack of saved states. Objects are added to the
 * table, then selected by index. Selecting one makes it current and, for pens and brushes, sends
 * matching settings to the writer. SaveState and RestoreState pair writer calls with pushes and
 * pops of the stack. Copies made through the State setter share the same object table and stack
 * with their source, so only the scalar fields and references are snapshotted.
 */
using System;
using System.Collections;
using System.Drawing;
namespace IronPdf.Extensions
{
	internal sealed class DeviceContextState
	{
		public static int DefaultThirdMode;
		public static int DefaultSecondMode;
		public static int Constant1;
		public static int Constant2;
		public static int Constant3;
		public static int Constant4;
		public static int Constant5;
		public static int Constant6;
		public static int Constant7;
		public static int Constant8;
		public static int Constant9;
		public static int Constant10;
		public xmuybu brush;
		public xmuybw font;
		public xmuyby pen;
		public Point currentPosition;
		public int windowExtentX;
		public int windowExtentY;
		public ArrayList objects;
		public int windowOriginX;
		public int windowOriginY;
		public Stack savedStates;
		public float viewportExtentX;
		public float viewportExtentY;
		public int firstMode;
		public xmuxmu backgroundColor = xmuxmu.yijqdw;
		public xmuxmu textColor = xmuxmu.yijqdl;
		/// <summary>
		/// The static constructor runs before any instance exists, so the initializers below read
		/// the DefaultSecondMode and DefaultThirdMode values it assigns.
		/// </summary>
		public int stateFlag = xmuzqi.dmgoao(1);
		public int secondMode = DefaultSecondMode;
		public int thirdMode = DefaultThirdMode;
		static DeviceContextState()
		{
			DefaultThirdMode = xmuzqi.dmgoao(1);
			Constant10 = xmuzqi.dmgoao(3);
			Constant5 = xmuzqi.dmgoao(0);
			Constant3 = xmuzqi.dmgoao(2);
			Constant1 = xmuzqi.dmgoao(88);
			Constant4 = xmuzqi.dmgoao(0);
			Constant8 = xmuzqi.dmgoao(1);
			Constant2 = xmuzqi.dmgoao(5);
			DefaultSecondMode = xmuzqi.dmgoao(3);
			Constant7 = xmuzqi.dmgoao(0);
			Constant6 = xmuzqi.dmgoao(3);
			Constant9 = xmuzqi.dmgoao(1);
		}
		/// <summary>
		/// Field initializers run first and are then overwritten by State, so the copy takes every
		/// value from source, including the references to its objects list and savedStates stack.
		/// </summary>
		public DeviceContextState(DeviceContextState source)
		{
			State = source;
		}
		/// <summary>
		/// Fills the lowest slot emptied by DeleteObject before appending, so the item's index is
		/// predictable: with [a, null, c] it lands at 1, and with [a, b] it lands at 2. objects
		/// must already be non-null.
		/// </summary>
		public void AddObject(xmuybx item)
		{
			{
				int a;
				for (a = xmuzqi.dmgoao(0); a < objects.Count; a += xmuzqi.dmgoao(1))
				{
					object slot = objects[a];
					if (slot == null)
					{
						objects[a] = item;
						return;
					}
				}
			}
			objects.Add(item);
		}
		public void ReleaseSavedStates(xmuxvp writer)
		{
			{
				int a;
				a = savedStates.Count;
				while (a-- > xmuzqi.dmgoao(0))
					writer.hcwste();
			}
		}
		/// <summary>
		/// Nulls the slot instead of removing it, so the indices of later objects stay valid for
		/// SelectObject.
		/// </summary>
		public void DeleteObject(int index)
		{
			objects[index] = null;
		}
		/// <summary>
		/// The Math.Min branch pops -relative states, capped at the stack size, so -2 with five
		/// saved pops two. The other branch pops down to a depth of relative. Each pop is matched
		/// by one writer.hcwste call, and only the last state popped is applied.
		/// </summary>
		public void RestoreState(int relative, xmuxvp writer)
		{
			int count;
			if (relative < xmuzqi.dmgoao(0))
			{
				count = Math.Min(-relative, savedStates.Count);
			}
			else
			{
				count = Math.Max(savedStates.Count - relative, xmuzqi.dmgoao(0));
			}
			if (count == 0)
			{
				return;
			}
			DeviceContextState restored = null;
			while (count-- != 0)
			{
				writer.hcwste();
				restored = (DeviceContextState)savedStates.Pop();
			}
			State = restored;
		}
		/// <summary>
		/// The writer is told first so that its own nesting lines up with the pushed snapshot.
		/// </summary>
		public void SaveState(xmuxvp writer)
		{
			writer.hcwsth();
			DeviceContextState copy = new DeviceContextState(this);
			savedStates.Push(copy);
		}
		/// <summary>
		/// An empty slot is ignored. An index outside the list throws from the ArrayList indexer.
		/// The offset type code picks pen, brush or font, and any other code is ignored.
		/// </summary>
		public void SelectObject(int index, xmuxvp writer)
		{
			xmuybx item = (xmuybx)objects[index];
			if (item == null)
			{
				return;
			}
			switch (item.ghbghn - xmuzqi.dmgoao(1))
			{
				case 0:
					{
						pen = (xmuyby)item;
						xmuxmu color = pen.pvekvl;
						int style = pen.pvekvn;
						// The pen stays selected, but for this style no width, colour or dash is
						// sent.
						if (style == xmuzqi.dmgoao(27))
						{
							return;
						}
						// The width is scaled from window to viewport units, and Abs keeps it
						// positive when an extent is negative. A zero windowExtentX gives infinity
						// or NaN rather than an exception.
						writer.hcwstt(Math.Abs(pen.pvekvm * viewportExtentX / windowExtentX));
						writer.txynnv(color);
						switch (style - xmuzqi.dmgoao(1))
						{
							case 0:
								writer.hcwstr(xmuzqi.dmgoaq(190), xmuzqi.dmgoaq(124), xmuzqi.dmgoaq(1));
								break;
							case 1:
								writer.hcwstp(xmuzqi.dmgoaq(123), xmuzqi.dmgoaq(1));
								break;
							case 2:
								writer.hcwstu(xmuzql.dmgoay("", 59524));
								break;
							case 3:
								writer.hcwstu(xmuzql.dmgoay("", 62144));
								break;
							default:
								writer.hcwsto(xmuzqi.dmgoaq(1));
								break;
						}
					}
					break;
				case 1:
					{
						brush = (xmuybu)item;
						int style = brush.eurviw;
						// Brush style 0 sends the brush's own colour, and the other listed style
						// sends the current background colour. Any other style only stores the
						// brush.
						if (style == 0)
						{
							writer.txynnu(brush.eurviu);
						}
						else if (style == xmuzqi.dmgoao(3))
						{
							writer.txynnu(backgroundColor);
						}
					}
					break;
				case 2:
					font = (xmuybw)item;
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Each axis whose viewport extent falls below the threshold flips the angle: Y negates it,
		/// and X reflects it about a fixed value.
		/// </summary>
		public float TransformAngle(float angle)
		{
			float value = (viewportExtentY < xmuzqi.dmgoaq(1)) ? -angle : angle;
			double result = (viewportExtentX < xmuzqi.dmgoaq(1)) ? xmuzqi.dmgoar(88) - value : value;
			return (float)result;
		}
		/// <summary>
		/// Maps a logical x into viewport units: x 150, origin 50, viewport 200 and window 400 give
		/// 100 * 200 / 400 = 50.
		/// </summary>
		public float TransformX(int x)
		{
			return ((float)x - (float)this.windowOriginX) * this.viewportExtentX / this.windowExtentX;
		}
		public float TransformY(int y)
		{
			// The y offset is normalised by the window extent and subtracted from a constant
			// before scaling, which inverts the vertical direction.
			return (xmuzqi.dmgoaq(16) - ((float)y - (float)this.windowOriginY) / this.windowExtentY) * this.viewportExtentY;
		}
		public int SecondMode
		{
			get
			{
				return secondMode;
			}
			set
			{
				secondMode = value;
			}
		}
		public xmuxmu BackgroundColor
		{
			get
			{
				return backgroundColor;
			}
			set
			{
				backgroundColor = value;
			}
		}
		public xmuybu Brush
		{
			get
			{
				return brush;
			}
		}
		public xmuybw Font
		{
			get
			{
				return font;
			}
		}
		public xmuyby Pen
		{
			get
			{
				return pen;
			}
		}
		public Point CurrentPosition
		{
			get
			{
				return currentPosition;
			}
			set
			{
				currentPosition = value;
			}
		}
		public xmuxmu TextColor
		{
			get
			{
				return textColor;
			}
			set
			{
				textColor = value;
			}
		}
		public int WindowExtentX
		{
			set
			{
				windowExtentX = value;
			}
		}
		public int WindowExtentY
		{
			set
			{
				windowExtentY = value;
			}
		}
		/// <summary>
		/// These setters act as commands that take the writer as the value. They call hcwsts only
		/// when stateFlag actually changes, so setting the same state twice emits nothing.
		/// </summary>
		public xmuxvp StateOn
		{
			set
			{
				if (stateFlag == xmuzqi.dmgoao(0))
				{
					stateFlag = xmuzqi.dmgoao(1);
					value.hcwsts(xmuzqi.dmgoao(1));
				}
			}
		}
		public xmuxvp StateOff
		{
			set
			{
				if (stateFlag != xmuzqi.dmgoao(0))
				{
					stateFlag = xmuzqi.dmgoao(0);
					value.hcwsts(xmuzqi.dmgoao(0));
				}
			}
		}
		public bool IsStateOff
		{
			get
			{
				return stateFlag == xmuzqi.dmgoao(0);
			}
		}
		/// <summary>
		/// Copies every field. savedStates and objects are assigned by reference, so the source and
		/// the target share one stack and one object table.
		/// </summary>
		public DeviceContextState State
		{
			set
			{
				savedStates = value.savedStates;
				firstMode = value.firstMode;
				thirdMode = value.thirdMode;
				pen = value.pen;
				windowExtentX = value.windowExtentX;
				backgroundColor = value.backgroundColor;
				windowExtentY = value.windowExtentY;
				windowOriginX = value.windowOriginX;
				secondMode = value.secondMode;
				objects = value.objects;
				font = value.font;
				stateFlag = value.stateFlag;
				viewportExtentY = value.viewportExtentY;
				textColor = value.textColor;
				windowOriginY = value.windowOriginY;
				currentPosition = value.currentPosition;
				viewportExtentX = value.viewportExtentX;
				brush = value.brush;
			}
		}
		public int WindowOriginX
		{
			set
			{
				windowOriginX = value;
			}
		}
		public int WindowOriginY
		{
			set
			{
				windowOriginY = value;
			}
		}
		public int ThirdMode
		{
			get
			{
				return thirdMode;
			}
			set
			{
				thirdMode = value;
			}
		}
		public float ViewportExtentX
		{
			set
			{
				viewportExtentX = value;
			}
		}
		public float ViewportExtentY
		{
			set
			{
				viewportExtentY = value;
			}
		}
		public int FirstMode
		{
			get
			{
				return firstMode;
			}
			set
			{
				firstMode = value;
			}
		}
	}
}
