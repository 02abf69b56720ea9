/*
 * Tracks the drawing state of a playback context and converts logical coordinates, angles and pen
 * widths into output units. A state holds pen, brush, font, colors, modes, window origin, extent
 * and scale, a slot table of graphics objects and a stack of saved states. Objects enter through
 * AddObject and reach a ggaffw through SelectObject. RestoreState pops snapshots, pairing each pop
 * with a ggaffw.seyiyj call, and CopyFrom makes the last popped snapshot current.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions;

internal class DeviceContextState
{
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

	public static int Constant11;

	public static int Constant12;

	public ggaexb backgroundColor;

	public ggafmb brush;

	public ggafmd font;

	public ggafmf pen;

	public Point currentPosition;

	public ggaexb textColor;

	public int windowExtentX;

	public int windowExtentY;

	public int enabledState;

	/// <summary>
	/// Slot table indexed by object number; deleted entries stay null so later indices keep their
	/// meaning.
	/// </summary>
	public ArrayList objects;

	public int windowOriginX;

	public int windowOriginY;

	public Stack savedStates;

	public float scaleX;

	public float scaleY;

	public int textAlignment;

	public int backgroundMode;

	public int fillMode;

	/// <summary>
	/// source must be non-null because CopyFrom reads all of its fields, and the new state then
	/// shares source's objects list and savedStates stack.
	/// </summary>
	public DeviceContextState(DeviceContextState source)
	{
		backgroundColor = ggaexb.wflggw;
		textColor = ggaexb.wflggl;
		enabledState = ggakdd.aibjvo(1);
		backgroundMode = Constant2;
		fillMode = Constant1;
		CopyFrom = source;
	}

	/// <summary>
	/// Fills the first null slot before growing the list, so a freed index is handed out again:
	/// with [a, null, c] the new object lands at position 1.
	/// </summary>
	public void AddObject(ggafme graphicsObject)
	{
		for (int i = ggakdd.aibjvo(0); i < objects.Count; i += ggakdd.aibjvo(1))
		{
			object obj = objects[i];
			if (obj == null)
			{
				objects[i] = graphicsObject;
				return;
			}
		}
		objects.Add(graphicsObject);
	}

	/// <summary>
	/// Calls seyiyj once per saved state but pops nothing, so this state is left unchanged.
	/// </summary>
	public void RestoreGraphics(ggaffw graphics)
	{
		int num = savedStates.Count;
		while (num > ggakdd.aibjvo(0))
		{
			num -= ggakdd.aibjvo(1);
			graphics.seyiyj();
		}
	}

	public void DeleteObject(int index)
	{
		objects[index] = null;
	}

	/// <summary>
	/// A negative savedIndex counts back from the top, so -2 with five saved states pops two, and
	/// anything below -5 pops all five. Otherwise the stack is popped down to depth savedIndex. The
	/// last popped snapshot becomes current, including its own stack and table references.
	/// </summary>
	public void RestoreState(int savedIndex, ggaffw graphics)
	{
		int count;
		if (savedIndex < ggakdd.aibjvo(0))
		{
			count = Math.Min(-savedIndex, savedStates.Count);
		}
		else
		{
			count = Math.Max(savedStates.Count - savedIndex, ggakdd.aibjvo(0));
		}
		if (count == 0)
		{
			return;
		}
		DeviceContextState state = null;
		while (count != 0)
		{
			count -= ggakdd.aibjvo(1);
			graphics.seyiyj();
			state = (DeviceContextState)savedStates.Pop();
		}
		CopyFrom = state;
	}

	public void SelectObject(int index, ggaffw graphics)
	{
		ggafme graphicsObject = (ggafme)objects[index];
		if (graphicsObject == null)
		{
			return;
		}
		int type = graphicsObject.agyfpf;
		// The kind read from agyfpf picks pen (case 0, handled after the switch), brush or font;
		// other kinds are ignored, as are the null slots skipped above.
		switch (type - ggakdd.aibjvo(1))
		{
		case 0:
			break;
		case 1:
		{
			brush = (ggafmb)graphicsObject;
			// yohsgv picks the fill color passed to ynkoik: the brush's yohsgu when it is zero,
			// the current background color when it equals ggakdd.aibjvo(2), and no call otherwise.
			int num = brush.yohsgv;
			if (num == 0)
			{
				ggaexb value = brush.yohsgu;
				graphics.ynkoik(value);
			}
			else if (num == ggakdd.aibjvo(2))
			{
				ggaexb value2 = backgroundColor;
				graphics.ynkoik(value2);
			}
			return;
		}
		case 2:
			font = (ggafmd)graphicsObject;
			return;
		default:
			return;
		}
		pen = (ggafmf)graphicsObject;
		int style = pen.gopqdv;
		if (style == ggakdd.aibjvo(26))
		{
			return;
		}
		graphics.ynkoil(pen.gopqdu);
		// Width scales like an x distance without the origin offset: width 2, scaleX 300 and
		// extent 100 give 6. Abs keeps the result positive when scaleX is negative.
		graphics.seyiyy(Math.Abs(pen.gopqdu * scaleX / (float)windowExtentX));
		switch (style - ggakdd.aibjvo(1))
		{
		case 0:
			graphics.seyiyw(ggakdd.ayeq(189), ggakdd.ayeq(123), ggakdd.ayeq(12));
			return;
		case 1:
			graphics.seyiyu(ggakdd.ayeq(122), ggakdd.ayeq(12));
			return;
		case 2:
			graphics.seyiyz(ggakdc.aibjvo(287423));
			return;
		case 3:
			graphics.seyiyz(ggakdc.aibjvo(287373));
			return;
		}
		graphics.seyiyt(ggakdd.ayeq(12));
	}

	public float TransformAngle(float angle)
	{
		// A scaleY below ggakdd.ayeq(12) flips the vertical axis, so the angle is negated; a
		// scaleX below that value also reflects it against ggakdd.ayer(85).
		float value = (scaleY < ggakdd.ayeq(12)) ? (-angle) : angle;
		return (!(scaleX < ggakdd.ayeq(12))) ? value : ((float)((double)ggakdd.ayer(85) - (double)value));
	}

	public float TransformX(int x)
	{
		// Subtracts the window origin, then scales by scaleX per extent unit: with origin 50,
		// extent 100 and scaleX 200, x = 150 maps to 100 * 200 / 100 = 200. A zero extent gives
		// infinity or NaN, not an exception.
		return ((float)x - (float)windowOriginX) * scaleX / (float)windowExtentX;
	}

	public float TransformY(int y)
	{
		// Uses the same normalisation as TransformX, but subtracts it from ggakdd.ayeq(15) before
		// scaling, which inverts the vertical direction.
		return (ggakdd.ayeq(15) - ((float)y - (float)windowOriginY) / (float)windowExtentY) * scaleY;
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

	public ggaexb BackgroundColor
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

	public ggafmb Brush => brush;

	public ggafmd Font => font;

	public ggafmf Pen => pen;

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

	public ggaexb TextColor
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
	/// Only a real change of state reaches seyiyx on the passed ggaffw, so repeated enables make no
	/// extra calls; Disable works the same way in reverse.
	/// </summary>
	public ggaffw Enable
	{
		set
		{
			if (enabledState != 0)
			{
				return;
			}
			enabledState = ggakdd.aibjvo(1);
			value.seyiyx(ggakdd.aibjvo(1));
		}
	}

	public ggaffw Disable
	{
		set
		{
			if (enabledState == 0)
			{
				return;
			}
			enabledState = ggakdd.aibjvo(0);
			value.seyiyx(ggakdd.aibjvo(0));
		}
	}

	public bool IsDisabled => enabledState == ggakdd.aibjvo(0);

	/// <summary>
	/// savedStates and objects are copied as references, so both instances then share one stack and
	/// one table.
	/// </summary>
	public DeviceContextState CopyFrom
	{
		set
		{
			savedStates = value.savedStates;
			objects = value.objects;
			currentPosition = value.currentPosition;
			pen = value.pen;
			brush = value.brush;
			font = value.font;
			backgroundColor = value.backgroundColor;
			textColor = value.textColor;
			backgroundMode = value.backgroundMode;
			fillMode = value.fillMode;
			textAlignment = value.textAlignment;
			enabledState = value.enabledState;
			windowOriginX = value.windowOriginX;
			windowOriginY = value.windowOriginY;
			windowExtentX = value.windowExtentX;
			windowExtentY = value.windowExtentY;
			scaleX = value.scaleX;
			scaleY = value.scaleY;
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

	public int FillMode
	{
		get
		{
			return fillMode;
		}
		set
		{
			fillMode = value;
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

	public int TextAlignment
	{
		get
		{
			return textAlignment;
		}
		set
		{
			textAlignment = value;
		}
	}

	static DeviceContextState()
	{
		Constant1 = ggakdd.aibjvo(1);
		Constant2 = ggakdd.aibjvo(2);
		Constant3 = ggakdd.aibjvo(84);
		Constant4 = ggakdd.aibjvo(4);
		Constant5 = ggakdd.aibjvo(32);
		Constant6 = ggakdd.aibjvo(0);
		Constant7 = ggakdd.aibjvo(0);
		Constant8 = ggakdd.aibjvo(2);
		Constant9 = ggakdd.aibjvo(0);
		Constant10 = ggakdd.aibjvo(1);
		Constant11 = ggakdd.aibjvo(1);
		Constant12 = ggakdd.aibjvo(2);
	}
}
