using System.Diagnostics;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Verify is marked Conditional DEBUG, so calls vanish outside DEBUG builds.
	/// </summary>
	internal class DebugChecker
	{
		[Conditional("DEBUG")]
		public void Verify()
		{
		}
	}
}
