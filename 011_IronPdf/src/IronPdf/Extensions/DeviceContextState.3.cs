/*
 * Keeps the current drawing state for a rendering target: colors, the selected brush, font and
 * pen, the current position, window origin and extent, scale factors and modes. It also holds a
 * table of created graphics objects and a stack of saved snapshots. SaveState pushes a copy made
 * through CopyFrom, and RestoreState pops back to one; each step is paired with a call on the
 * ubeofx target. SelectObject takes an object from the table, stores it and pushes its color,
 * width and line style to the target. The Transform methods map logical coordinates into output
 * units using origin, extent and scale.
 */
using System;
using System.Collections;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal class DeviceContextState
	{
		public static int DefaultMapMode;
		public static int DefaultBackgroundMode;
		public static int ModeValue1;
		public static int ModeValue2;
		public static int ModeValue3;
		public static int ModeValue4;
		public static int ModeValue5;
		public static int ModeValue6;
		public static int ModeValue7;
		public static int ModeValue8;
		public static int ModeValue9;
		public static int ModeValue10;
		public ubenxc foregroundColor = ubenxc.odgnvr;
		public ubeomc brush;
		public ubeome font;
		public ubeomg pen;
		public Point position;
		public ubenxc backgroundColor = ubenxc.odgnvg;
		public int windowExtentX;
		public int windowExtentY;
		/// <summary>
		/// Flag changed through EnableFor and DisableFor. CopyFrom carries it into snapshots, so
		/// restoring a state also restores the flag without notifying the target.
		/// </summary>
		public int switchState = ubepde.sqfaer(1);
		/// <summary>
		/// Graphics object table indexed by position. Deleted entries stay as null slots so later
		/// indexes don't shift, and AddObject refills those slots.
		/// </summary>
		public ArrayList objects;
		public int windowOriginX;
		public int windowOriginY;
		/// <summary>
		/// Snapshots pushed by SaveState. Because CopyFrom assigns this reference, every copy
		/// shares this same Stack with its source.
		/// </summary>
		public Stack savedStates;
		public float scaleX;
		public float scaleY;
		public int option;
		/// <summary>
		/// These initializers read the static defaults, which the static constructor has already
		/// assigned by the time any instance is created.
		/// </summary>
		public int backgroundMode = DefaultBackgroundMode;
		public int mapMode = DefaultMapMode;

		/// <summary>
		/// Field initializers run first and are then overwritten by CopyFrom, so the new instance
		/// is a snapshot of source. A null source throws NullReferenceException when CopyFrom reads
		/// it.
		/// </summary>
		public DeviceContextState(DeviceContextState source)
		{
			CopyFrom = source;
		}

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

		public ubenxc ForegroundColor
		{
			get
			{
				return foregroundColor;
			}
			set
			{
				foregroundColor = value;
			}
		}

		public ubeomc Brush
		{
			get
			{
				return brush;
			}
		}

		public ubeome Font
		{
			get
			{
				return font;
			}
		}

		public ubeomg Pen
		{
			get
			{
				return pen;
			}
		}

		public Point Position
		{
			get
			{
				return position;
			}
			set
			{
				position = value;
			}
		}

		public ubenxc BackgroundColor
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
		/// Acts only when the flag is zero, so repeated enables don't repeat the voeufx call on the
		/// target.
		/// </summary>
		public ubeofx EnableFor
		{
			set
			{
				if (switchState == 0)
				{
					switchState = ubepde.sqfaer(1);
					value.voeufx(ubepde.sqfaer(1));
				}
			}
		}

		/// <summary>
		/// Acts only when the flag is non-zero, so the target gets the cleared value once, however
		/// often this is set.
		/// </summary>
		public ubeofx DisableFor
		{
			set
			{
				if (switchState != 0)
				{
					switchState = ubepde.sqfaer(0);
					value.voeufx(ubepde.sqfaer(0));
				}
			}
		}

		public bool IsDisabled
		{
			get
			{
				return switchState == ubepde.sqfaer(0);
			}
		}

		/// <summary>
		/// Copies every state field by assignment. savedStates and objects are reference types, so
		/// the copy shares the same stack and object table rather than getting its own.
		/// </summary>
		public DeviceContextState CopyFrom
		{
			set
			{
				savedStates = value.savedStates;
				windowOriginX = value.windowOriginX;
				pen = value.pen;
				windowOriginY = value.windowOriginY;
				backgroundColor = value.backgroundColor;
				scaleY = value.scaleY;
				windowExtentX = value.windowExtentX;
				objects = value.objects;
				option = value.option;
				brush = value.brush;
				backgroundMode = value.backgroundMode;
				position = value.position;
				switchState = value.switchState;
				mapMode = value.mapMode;
				scaleX = value.scaleX;
				foregroundColor = value.foregroundColor;
				windowExtentY = value.windowExtentY;
				font = value.font;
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

		public int MapMode
		{
			get
			{
				return mapMode;
			}
			set
			{
				mapMode = value;
			}
		}

		public float ScaleX
		{
			set
			{
				scaleX = value;
			}
		}

		public float ScaleY
		{
			set
			{
				scaleY = value;
			}
		}

		public int Option
		{
			get
			{
				return option;
			}
			set
			{
				option = value;
			}
		}

		static DeviceContextState()
		{
			DefaultMapMode = ubepde.sqfaer(1);
			ModeValue1 = ubepde.sqfaer(86);
			ModeValue8 = ubepde.sqfaer(1);
			DefaultBackgroundMode = ubepde.sqfaer(2);
			ModeValue2 = ubepde.sqfaer(7);
			ModeValue10 = ubepde.sqfaer(2);
			ModeValue4 = ubepde.sqfaer(0);
			ModeValue6 = ubepde.sqfaer(2);
			ModeValue7 = ubepde.sqfaer(0);
			ModeValue3 = ubepde.sqfaer(34);
			ModeValue9 = ubepde.sqfaer(1);
			ModeValue5 = ubepde.sqfaer(0);
		}

		/// <summary>
		/// Reuses the first null slot left by DeleteObject, or otherwise appends, so existing
		/// indexes never move. For example, adding D to [A, null, C] gives [A, D, C]. The objects
		/// list must already be set.
		/// </summary>
		public void AddObject(ubeomf graphicsObject)
		{
			for (int i = ubepde.sqfaer(0); i < objects.Count; i += ubepde.sqfaer(1))
			{
				if (objects[i] == null)
				{
					objects[i] = graphicsObject;
					return;
				}
			}
			objects.Add(graphicsObject);
		}

		/// <summary>
		/// Calls target.voeufj once per saved state but doesn't pop savedStates, so the stack and
		/// this state's fields are left as they were.
		/// </summary>
		public void RestoreAll(ubeofx target)
		{
			int remaining = savedStates.Count;
			while (remaining > ubepde.sqfaer(0))
			{
				remaining -= ubepde.sqfaer(1);
				target.voeufj();
			}
		}

		/// <summary>
		/// Nulls the slot instead of removing it so later objects keep their indexes. An index
		/// outside the list throws ArgumentOutOfRangeException.
		/// </summary>
		public void DeleteObject(int index)
		{
			objects[index] = null;
		}

		/// <summary>
		/// The first branch treats level as the depth to return to, and the second treats its
		/// negation as a count to pop. For example, with five saved states, a level of 2 on the
		/// first branch pops 5 − 2 = 3 and leaves two, and a level of −2 on the second branch pops
		/// min(2, 5) = 2.
		/// </summary>
		public void RestoreState(int level, ubeofx target)
		{
			int count;
			if (level >= ubepde.sqfaer(0))
			{
				count = Math.Max(savedStates.Count - level, ubepde.sqfaer(0));
			}
			else
			{
				count = Math.Min(-level, savedStates.Count);
			}
			// Without this return, restored would stay null and CopyFrom would throw when reading
			// it.
			if (count == 0)
			{
				return;
			}
			DeviceContextState restored = null;
			while (count != 0)
			{
				count -= ubepde.sqfaer(1);
				// Each pop is matched by one voeufj call on the target. Only the last snapshot
				// popped is applied, and the ones in between are discarded.
				target.voeufj();
				restored = (DeviceContextState)savedStates.Pop();
			}
			CopyFrom = restored;
		}

		/// <summary>
		/// The target is told first, and then a snapshot of the current fields is pushed for
		/// RestoreState to return to.
		/// </summary>
		public void SaveState(ubeofx target)
		{
			target.voeufm();
			DeviceContextState saved = new DeviceContextState(this);
			savedStates.Push(saved);
		}

		/// <summary>
		/// Empty or deleted slots are ignored. The object's type code, offset by a constant, picks
		/// brush, font or pen, and any other code stores nothing.
		/// </summary>
		public void SelectObject(int index, ubeofx target)
		{
			ubeomf graphicsObject = (ubeomf)objects[index];
			if (graphicsObject == null)
			{
				return;
			}
			switch (graphicsObject.xwvxtv - ubepde.sqfaer(1))
			{
			case 1:
			{
				brush = (ubeomc)graphicsObject;
				int style = brush.umjgme;
				// Only two brush styles send a color to the target: the brush's own color or the
				// current foreground color. Other styles only become the selected brush.
				if (style == 0)
				{
					target.voeuhn(brush.umjgmd);
				}
				else if (style == ubepde.sqfaer(2))
				{
					target.voeuhn(foregroundColor);
				}
				break;
			}
			case 2:
				font = (ubeome)graphicsObject;
				break;
			case 0:
			{
				pen = (ubeomg)graphicsObject;
				int penStyle = pen.manbcj;
				// A pen with this style is kept as the current pen but sends nothing to the
				// target.
				if (penStyle == ubepde.sqfaer(28))
				{
					break;
				}
				ubenxc penColor = pen.manbci;
				target.voeuhp(penColor);
				// Width is scaled like a TransformX distance, by scaleX over windowExtentX. It is
				// made absolute so that a negative scale still gives a non-negative width.
				target.voeufy(Math.Abs(pen.manbci * scaleX / windowExtentX));
				switch (penStyle - ubepde.sqfaer(1))
				{
				case 0:
					target.voeufw(ubepde.zlr(189), ubepde.zlr(123), ubepde.zlr(12));
					break;
				case 1:
					target.voeufu(ubepde.zlr(122), ubepde.zlr(12));
					break;
				case 2:
					target.voeufz(ubepdf.movqyv("", 60787));
					break;
				case 3:
					target.voeufz(ubepdf.movqyv("", 58193));
					break;
				default:
					target.voeuft(ubepde.zlr(12));
					break;
				}
				break;
			}
			}
		}

		/// <summary>
		/// A scaleY below the constant negates the angle. Then a scaleX below it reflects the
		/// result by subtracting it from another constant. Both steps can apply.
		/// </summary>
		public float TransformAngle(float angle)
		{
			float mirrored = scaleY < ubepde.zlr(12) ? -angle : angle;
			return (float)(scaleX < ubepde.zlr(12) ? ubepde.zls(86) - mirrored : mirrored);
		}

		/// <summary>
		/// Example: with x = 150, windowOriginX = 50, scaleX = 2 and windowExtentX = 100, the
		/// result is (150 − 50) × 2 / 100 = 2. The division happens in float, so a zero extent
		/// gives infinity or NaN rather than an exception.
		/// </summary>
		public float TransformX(int x)
		{
			return ((float)x - (float)windowOriginX) * scaleX / windowExtentX;
		}

		/// <summary>
		/// The origin-relative y is divided by the extent, subtracted from a constant and then
		/// scaled. For y = 70, windowOriginY = 20 and windowExtentY = 50, the normalized part is
		/// (70 − 20) / 50 = 1 before the subtraction.
		/// </summary>
		public float TransformY(int y)
		{
			return (ubepde.zlr(15) - ((float)y - (float)windowOriginY) / windowExtentY) * scaleY;
		}
	}
}
