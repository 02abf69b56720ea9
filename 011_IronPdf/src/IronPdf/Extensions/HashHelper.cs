/*
 * DefaultSeed is set once when the type initializes, from a fresh GUID-derived value.
 */
namespace IronPdf.Extensions
{
	static partial class HashHelper
	{
		public static readonly ulong DefaultSeed = XxHash64UnsafeOptimized();
	}
}
