namespace IronPdf.Extensions
{
	/// <summary>
	/// Adds no members, so all its behavior comes from ggajpo.
	/// </summary>
	internal class CodeRangeConverter : ggajpo
	{
		/// <summary>
		/// Fixes both base-constructor arguments, so callers cannot pass their own.
		/// </summary>
		public CodeRangeConverter() : base(ggakdd.aibjvo(1224), ggakdd.aibjvo(962)) { }
	}
}
