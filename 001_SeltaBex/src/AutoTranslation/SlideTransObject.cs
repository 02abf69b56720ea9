/*
 * Wraps one slide's main text for one locale as a translation item. The text is read through
 * SlideItem; ApplyTranslation writes through SlideModel and saves with WriteJsonData, leaving the
 * slide unchanged when the translation is blank.
 */
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.SlideControl;

namespace SeltaBex.AutoTranslation
{
    public class SlideTransObject : ITranslationObject
    {
        private readonly Slide _slide;
        private readonly char _localeContext;

        public SlideTransObject(Slide slide, char localeContext = 'A')
        {
            _slide = slide;
            _localeContext = localeContext;
            SlideItem data = new SlideItem(slide);
            Text = data.Text[_localeContext];
        }

        public string Text { get; set; }

        public void ApplyTranslation(string transText)
        {
            SlideModel slideData = new SlideModel(_slide, "null");
            if (!string.IsNullOrWhiteSpace(transText))
            {
                slideData.Text[_localeContext] = transText;
                slideData.WriteJsonData();
            }
        }
    }
}
