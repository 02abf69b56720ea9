/*
 * Holds drawing settings as a value type: visibility, weight and size are nullable, so an unset
 * field falls back to a constant-pool entry when read, while mode and line style use their enum
 * defaults. Size is read clamped between pool entries 12 and 15, the same range the sized
 * constructors check with Guard.InRange.
 */
namespace IronPdf.Extensions;
internal struct DrawingOptions
{
	public static readonly DrawingOptions Default;
	private float? size;
	private int? weight;
	private bool? visible;
	private DrawMode mode;
	private LineStyle lineStyle;
	public bool Visible
	{
		get { return visible ?? (ConstantPool.GetInt32(1) != 0); }
		set { visible = value; }
	}
	public int Weight
	{
		get { return weight ?? ConstantPool.GetInt32(35); }
		set { weight = value; }
	}
	public float Size
	{
		// Values stored through the setter are not checked, so this clamp is what keeps them in
		// range.
		get { return MathUtil.Clamp(size ?? ConstantPool.GetSingle(15), ConstantPool.GetSingle(12), ConstantPool.GetSingle(15)); }
		set { size = value; }
	}
	public DrawMode Mode
	{
		get { return mode; }
		set { mode = value; }
	}
	public LineStyle LineStyle
	{
		get { return lineStyle; }
		set { lineStyle = value; }
	}
	public DrawingOptions(bool visible)
	{
		mode = (DrawMode)ConstantPool.GetInt32(0);
		this.visible = visible;
		weight = ConstantPool.GetInt32(35);
		// This size comes from an integer pool entry cast to float, and the getter still clamps
		// it.
		size = (float)ConstantPool.GetInt32(1);
		lineStyle = (LineStyle)ConstantPool.GetInt32(0);
	}
	public DrawingOptions(bool visible, DrawMode mode, float fontSize)
	{
		Guard.InRange(fontSize, ConstantPool.GetSingle(12), ConstantPool.GetSingle(15), "Font Size");
		weight = ConstantPool.GetInt32(35);
		this.visible = visible;
		size = fontSize;
		this.mode = mode;
		lineStyle = (LineStyle)ConstantPool.GetInt32(0);
	}
	public DrawingOptions(bool visible, DrawMode mode, LineStyle lineStyle, float penWidth)
	{
		Guard.InRange(penWidth, ConstantPool.GetSingle(12), ConstantPool.GetSingle(15), "Pen width");
		this.visible = visible;
		size = penWidth;
		this.lineStyle = lineStyle;
		this.mode = mode;
		weight = ConstantPool.GetInt32(35);
	}
	/// <summary>
	/// Each check returns at its first mismatch. The last check reads the context's current state,
	/// so the result depends on the context as well as on these options.
	/// </summary>
	internal bool IsDefault(RenderContext context)
	{
		if (Mode != default(DrawMode))
		{
			return ConstantPool.GetInt32(0) != 0;
		}
		// A line style passes either as the enum default or when its integer value equals pool
		// entry 1.
		if (LineStyle != default(LineStyle) && (int)LineStyle != ConstantPool.GetInt32(1))
		{
			return ConstantPool.GetInt32(0) != 0;
		}
		if (Size != ConstantPool.GetSingle(15))
		{
			return ConstantPool.GetInt32(0) != 0;
		}
		if (context.GetState().Size != ConstantPool.GetSingle(15))
		{
			return ConstantPool.GetInt32(0) != 0;
		}
		return ConstantPool.GetInt32(1) != 0;
	}
	static DrawingOptions()
	{
		Default = new DrawingOptions(visible: ConstantPool.GetInt32(1) != 0);
	}
}
