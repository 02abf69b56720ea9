/*
 * Wraps one ggagex value. The two static presets build a new instance on every access, so compare
 * them by Value rather than by reference.
 */
namespace IronPdf.Extensions;

internal class ModeOption
{
	private readonly ggagex value;

	public ggagex Value => value;

	public static ModeOption Alternate => new ModeOption((ggagex)ggakdd.aibjvo(1));

	public static ModeOption Standard => new ModeOption((ggagex)ggakdd.aibjvo(0));

	/// <summary>
	/// Leaves value at its default.
	/// </summary>
	internal ModeOption()
	{
	}

	public ModeOption(ggagex value)
	{
		this.value = value;
	}
}
