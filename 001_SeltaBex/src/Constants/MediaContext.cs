/*
 * String values for media contexts: Answer1 to Answer6, Question, QScenario, Game, the FB strings
 * and Point, plus the pattern Q_*. Q, Q_, FB1, FB2 and FBQ hold the same strings as the matching
 * QSlideType constants.
 */
namespace SeltaBex.Constants
{
	public static class MediaContext
	{
		public const string A1 = "Answer1";
		public const string A2 = "Answer2";
		public const string A3 = "Answer3";
		public const string A4 = "Answer4";
		public const string A5 = "Answer5";
		public const string A6 = "Answer6";
		public const string Q = "Question";
		public const string Q_ = "Q_*";
		public const string QS = "QScenario";
		public const string G = "Game";
		public const string FB1 = "FBPoint";
		public const string FB2 = "FBPoint2";
		public const string FBQ = "FBQuestion";
		public const string T = "Point";
	}
}
