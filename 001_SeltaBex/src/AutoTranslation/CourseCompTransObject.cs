/*
 * Adapters that let the comp and description text of CourseData, for one locale, be collected for
 * translation and written back. CourseCompTransObject swaps each line break for a [000D] marker
 * before sending and restores the line breaks on apply. CourseDescTransObject reads its text and
 * writes the translation back unchanged.
 */
using System;
using System.Collections.Generic;
using SeltaBex.CourseControl;

namespace SeltaBex.AutoTranslation
{
    public class CourseCompTransObject : ITranslationObject
    {
        private readonly CourseData _courseData;
        private readonly char _localeContext;

        public CourseCompTransObject(CourseData courseData, char localeContext = 'A')
        {
            _courseData = courseData;
            _localeContext = localeContext;
            Text = _courseData.Comps[_localeContext];
            Text = Text.Replace(Environment.NewLine, "[000D]");
        }

        public string Text { get; set; }

        public void ApplyTranslation(string transText)
        {
            var addIndentsBack = new List<string>();
            // Empty segments are dropped and each line is trimmed: "A[000D][000D] B" becomes "A",
            // Environment.NewLine, "B".
            foreach (var line in transText.Split(new[] { "[000D]" }, StringSplitOptions.RemoveEmptyEntries))
            {
                addIndentsBack.Add(line.Trim());
            }
            _courseData.Comps[_localeContext] = string.Join(Environment.NewLine, addIndentsBack); 
        }
    }

    public class CourseDescTransObject : ITranslationObject
    {
        private readonly CourseData _courseData;
        private readonly char _localeContext;

        public CourseDescTransObject(CourseData courseData, char localeContext = 'A')
        {
            _courseData = courseData;
            _localeContext = localeContext;
            Text = _courseData.Descriptions[_localeContext];
        }

        public string Text { get; set; }

        public void ApplyTranslation(string transText)
        {
            _courseData.Descriptions[_localeContext] = transText;
        }
    }
}
