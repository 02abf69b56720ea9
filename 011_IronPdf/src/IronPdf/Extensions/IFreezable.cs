namespace IronPdf.Extensions
{
	/// <summary>
	/// Exposes one read-only IsFrozen flag and nothing else.
	/// </summary>
	internal interface IFreezable
	{
		bool IsFrozen { get; }
	}
}
