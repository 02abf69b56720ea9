/*
 * Wraps one subtitle of a slide, chosen by index and locale, as a translation item. The
 * constructor throws IndexOutOfRangeException when the index is negative or not below that
 * locale's subtitle count. ApplyTranslation sets the subtitle at the same index through
 * SlideModel, blank text included.
 */
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.SlideControl;
using System;

namespace SeltaBex.AutoTranslation
{
    public class SubtitleTransObject : ITranslationObject
    {
        private readonly Slide _slide;
        private readonly char _localeContext;
        private readonly int _index;

        public SubtitleTransObject(Slide slide, int index, char localeContext)
        {
            _slide = slide;
            _localeContext = localeContext;
            _index = index;
            SlideItem data = new SlideItem(slide);
            if (index < 0 || index >= data.Subtitles[localeContext].Count)
            {
                throw new IndexOutOfRangeException("The index specified is out of range for the subtitles attahced to this slide.");
            }
            Text = data.Subtitles[_localeContext][_index].Text;
        }

        public string Text { get; set; }
        public void ApplyTranslation(string transText)
        {
            var slideData = new SlideModel(_slide, "null");
            slideData.Subtitles[_localeContext][_index].Text = transText;
        }
    }
}
