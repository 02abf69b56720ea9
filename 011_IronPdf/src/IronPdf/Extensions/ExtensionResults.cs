/*
 * Holds shared ExtensionResult instances that the static constructor builds once, plus a helper
 * that throws when a result is not a success.
 */
namespace IronPdf.Extensions
{
	internal sealed class ExtensionResults
	{
		public static ExtensionResult Success;

		public static ExtensionResult Failure1;

		public static ExtensionResult Failure2;

		public static ExtensionResult Failure3;

		public static ExtensionResult Failure4;

		public static ExtensionResult Failure5;

		public static ExtensionResult Failure6;

		public static ExtensionResult Failure7;

		public static ExtensionResult Failure8;

		public static ExtensionResult Failure9;

		/// <summary>
		/// Success is decided only by the result's code, so any result with the Success code
		/// passes, not just the shared instance. A failure throws the exception that ToException
		/// builds, with the stored Error as its inner cause when one is set.
		/// </summary>
		public static void ThrowIfFailed(ExtensionResult result)
		{
			if (!result.IsSuccess())
			{
				throw result.ToException(null);
			}
		}

		static ExtensionResults()
		{
			Success = new ExtensionResult(seyvvw.vgnykc(1));
			Failure1 = new ExtensionResult(seyvvw.vgnykc(6));
			Failure2 = new ExtensionResult(seyvvw.vgnykc(7));
			Failure3 = new ExtensionResult(seyvvw.vgnykc(2));
			Failure4 = new ExtensionResult(seyvvw.vgnykc(5));
			Failure5 = new ExtensionResult(seyvvw.vgnykc(8));
			Failure6 = new ExtensionResult(seyvvw.vgnykc(34));
			Failure7 = new ExtensionResult(seyvvw.vgnykc(17));
			Failure8 = new ExtensionResult(seyvvw.vgnykc(73));
			Failure9 = new ExtensionResult(seyvvw.vgnykc(74));
		}
	}
}
