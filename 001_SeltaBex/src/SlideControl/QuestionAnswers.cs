using DorveNex;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// How many answers a new question slide gets: the default of four, or while a course is
    /// imported, the count its question holds.
    /// </summary>
    public static class QuestionAnswers
    {
        public const int DefaultAnswerCount = 4;
        private const int MinAnswerCount = 2;
        private const int MaxAnswerCount = 6;

        /// <summary>
        /// 0 until set; SlideData takes 0 as the default.
        /// </summary>
        public static int AnswerCount { get; set; }

        /// <summary>
        /// Takes the question's answer count when a question slide can show it (2 to 6), else
        /// the default.
        /// </summary>
        public static void SetValidAnswerCount(Questions.QPart.Question.QuestionContent question)
        {
            var count = question?.answers.Count ?? 0;
            AnswerCount = count >= MinAnswerCount && count <= MaxAnswerCount ? count : DefaultAnswerCount;
        }

        public static void SetDefaultAnswerCount()
        {
            AnswerCount = DefaultAnswerCount;
        }
    }
}
