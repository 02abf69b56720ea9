/*
 * Question slide type strings, equal in value to the matching MediaContext constants.
 */
namespace SeltaBex.Constants
{
	public static class QSlideType
	{
		public const string Q = "Question";
		public const string Q_ = "Q_*";
		public const string FB1 = "FBPoint";
		public const string FB2 = "FBPoint2";
		public const string FBQ = "FBQuestion";
	}
}
