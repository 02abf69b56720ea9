/*
 * Key strings for question data: advance, style, slide id, feedback keys and counts, question
 * point, and six answer slots, each with a text key and a correctness key.
 */
namespace SeltaBex.Constants
{
	public static class QTag
	{
		public const string Advance = "ADVANCE";
		public const string Style = "STYLE";
		public const string QSlideId = "QSLIDEID";
		public const string FBQ = "FEEDBACKQ";
		public const string FB1Cnt = "FBCOUNT";
		public const string FB2Cnt = "FB2COUNT";
		public const string QP = "QUESTIONPOINT";
		public const string QA1t = "QUESTIONANSWER1";
		public const string QA2t = "QUESTIONANSWER2";
		public const string QA3t = "QUESTIONANSWER3";
		public const string QA4t = "QUESTIONANSWER4";
		public const string QA5t = "QUESTIONANSWER5";
		public const string QA6t = "QUESTIONANSWER6";
		/// <summary>
		/// Each correctness key is its answer's text key plus the suffix -CORRECT, e.g.
		/// QUESTIONANSWER1 and QUESTIONANSWER1-CORRECT, so answer N's two keys share one prefix.
		/// </summary>
		public const string QA1a = "QUESTIONANSWER1-CORRECT";
		public const string QA2a = "QUESTIONANSWER2-CORRECT";
		public const string QA3a = "QUESTIONANSWER3-CORRECT";
		public const string QA4a = "QUESTIONANSWER4-CORRECT";
		public const string QA5a = "QUESTIONANSWER5-CORRECT";
		public const string QA6a = "QUESTIONANSWER6-CORRECT";
		/// <summary>
		/// AnsNum, MediaContext and LocaleContext are mixed case, unlike every other key here, so
		/// their exact spelling must be kept.
		/// </summary>
		public const string AnsNum = "AnswerNumber";
		public const string MediaContext = "MediaContext";
		public const string LocaleContext = "LocaleContext";
		public const string Json = "JSON";
	}
}
