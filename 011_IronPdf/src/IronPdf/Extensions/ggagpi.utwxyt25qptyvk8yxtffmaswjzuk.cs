/*
 * Holds one graphics state, made up of a transform and an optional path, tied to an owner. Two of
 * the constructors set a back-reference on the path or target they are given, and Restored is set
 * once a stack pops the state.
 */
namespace IronPdf.Extensions;

internal class GraphicsState
{
	private readonly ggagqf owner;

	private ggagqp transform;

	internal ggagqj path;

	public bool Restored;

	public ggagqp Transform
	{
		get
		{
			return transform;
		}
		set
		{
			transform = value;
		}
	}

	public GraphicsState(ggagqf owner)
	{
		this.owner = owner;
	}

	/// <summary>
	/// path must not be null, since its back-reference is set at once.
	/// </summary>
	public GraphicsState(ggagqf owner, ggagqj path)
	{
		this.owner = owner;
		this.path = path;
		this.path.pgwvis = this;
	}

	public GraphicsState(ggagqf owner, ggagqg target)
	{
		this.owner = owner;
		target.uyaisk = this;
	}

	public void MarkRestored()
	{
		Restored = ggakdd.aibjvo(1) != 0;
	}

	/// <summary>
	/// Called by GraphicsStateStack.Push and has an empty body.
	/// </summary>
	public void OnSaved()
	{
	}
}
