/*
 * Collects translatable text from a PowerPoint course, sends it to a translation service in one
 * batch and writes each result back to where it came from. GetTranslations runs
 * GetTranslationCollection, which fills Translations with ITranslationObject entries: course comps
 * and descriptions first, then each slide's text, subtitles and answers. Blank text and localized
 * placeholder text are skipped. The list goes to IRestService.PostTranslation, and results are
 * matched back by position, so Translations[i] receives strList[i]. XAML slide text is turned into
 * HTML limited to AllowedTags before sending, using RtfPipe and HtmlAgilityPack.
 */
using Alchemy.Localization;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.Rest;
using SeltaBex.SlideControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HtmlAgilityPack;
using RtfPipe;

namespace SeltaBex.AutoTranslation
{
    public class MachineTranslation : IMachineTranslation
    {
        /// <summary>
        /// Length passed to RTFUtils.TrimHtmlToLength, used only for results that
        /// RTFUtils.ContainsHtml flags.
        /// </summary>
        private const int SLIDECHARLIMIT = 280;
        private readonly Presentation _presentation;
        private readonly CourseData _courseData;
        private readonly char _localeContext;
        private readonly IRestService _restService;

        /// <summary>
        /// Case-insensitive set of the element names SanitizeNode keeps; any other element is
        /// unwrapped, and kept elements lose every attribute except href on a.
        /// </summary>
        private readonly HashSet<string> AllowedTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ul", "li", "p", "ol", "br", "a"
        };
        /// <summary>
        /// Items sent for translation and written back, paired with results by index, so their
        /// order must not change between collection and apply.
        /// </summary>
        public List<ITranslationObject> Translations { get; }
        /// <summary>
        /// Records candidates even where Translations skips them (subtitles, answers), so it does
        /// not line up index-for-index with Translations; GetTranslations reads only Translations.
        /// </summary>
        public List<ITranslationObject> OriginalTranslationsText { get; }

        /// <summary>
        /// Leaves _presentation and _courseData unset, so GetTranslations needs the Presentation
        /// constructor; the collection methods that take slides or CourseData still work.
        /// </summary>
        public MachineTranslation()
        {
            Translations = new List<ITranslationObject>();
            OriginalTranslationsText = new List<ITranslationObject>();
            _restService = new RestService();
        }

        public MachineTranslation(Presentation presentation, char localeContext = 'A') : this()
        {
            _presentation = presentation;
            _courseData = new CourseData(presentation, "");
            _localeContext = localeContext;
        }

        /// <summary>
        /// Returns the service's success flag, and writes nothing back on false. Translations is
        /// not cleared here, so a second call on the same instance appends a second collection to
        /// the first.
        /// </summary>
        public bool GetTranslations(string from, string to)
        {
            GetTranslationCollection();
            var strList = Translations.Select(x => x.Text).ToList();

            // The loop below relies on strList, passed by ref, holding one result per item in the
            // order sent.
            var result = _restService.PostTranslation(from, to, ref strList, out var statusCode, out var content, out var error);

            if (result)
            {
                for (var i = 0; i < strList.Count; i++)
                {
                    // Both branches end in ConvertHTMLToXaml, course entries included; only HTML
                    // results first pass through RemoveTrailingSpacesInTags and TrimHtmlToLength
                    // with SLIDECHARLIMIT.
                    if (RTFUtils.ContainsHtml(strList[i]))
                    {
                        Translations[i].ApplyTranslation(RTFUtils.ConvertHTMLToXaml(RTFUtils.TrimHtmlToLength(RTFUtils.RemoveTrailingSpacesInTags(strList[i]), SLIDECHARLIMIT)));
                    }
                    else
                    {
                        Translations[i].ApplyTranslation(RTFUtils.ConvertHTMLToXaml(strList[i]));
                    }
                }
            }
            return result;
        }
        
        public void GetShapesText(IEnumerable<Slide> slides, char localeContext = 'A')
        {
            foreach (var slide in slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    var data = new ShapeData(shape);
                    if (data.LocaleContext == localeContext && shape.HasTextFrame == Microsoft.Office.Core.MsoTriState.msoTrue)
                    {
                        _ = shape.TextFrame.HasText;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the fields to queue by SlideItem.Type, comparing each against the localized
        /// placeholder for that field.
        /// </summary>
        public void GetSlideItemsText(IEnumerable<Slide> slides, char localeContext = 'A')
        {
            foreach (var slide in slides)
            {
                var data = new SlideItem(slide);
                string text = data.Text[localeContext];
                switch (data.Type)
                {
                    case "Video":
                        for (var i = 0; i < data.Subtitles[localeContext].Count; i++)
                        {
                            var sText = data.Subtitles[localeContext][i].Text;
                            // The class is named in full because inside this class the bare name
                            // Translations resolves to the list property.
                            if (sText != Alchemy.Localization.Translations.GetText("SubtitleTextTip") && sText != Alchemy.Localization.Translations.GetText("PointSlideTextBoxHint") && !string.IsNullOrWhiteSpace(sText))
                            {
                                Translations.Add(new SubtitleTransObject(slide, i, localeContext));
                            }
                            OriginalTranslationsText.Add(new SubtitleTransObject(slide, i, localeContext));
                        }
                        break;

                    case "Question":
                    case "FBQuestion":
                        if (text != Alchemy.Localization.Translations.GetText("QuestionText") && !string.IsNullOrWhiteSpace(text))
                        {
                            Translations.Add(new SlideTransObject(slide, localeContext));
                            OriginalTranslationsText.Add(new SlideTransObject(slide, localeContext));
                        }
                        // && binds tighter than ||, so TrueFalse, YesNo and RSNG slides queue
                        // answers 1 and 2 even when blank: a TrueFalse slide with empty QA1t still
                        // adds answer 1.
                        if (data.QA1t[localeContext] != Alchemy.Localization.Translations.GetText("AnswerTextStandard") && !string.IsNullOrWhiteSpace(data.QA1t[localeContext]) || data.Style == Constants.SlideStyle.TrueFalse || data.Style == Constants.SlideStyle.YesNo || data.Style == Constants.SlideStyle.RSNG)
                        {
                            Translations.Add(new AnswerTransObject(slide, 1, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                        }
                        OriginalTranslationsText.Add(new AnswerTransObject(slide, 1, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                        if (data.QA2t[localeContext] != Alchemy.Localization.Translations.GetText("AnswerTextStandard") && !string.IsNullOrWhiteSpace(data.QA2t[localeContext]) || data.Style == Constants.SlideStyle.TrueFalse || data.Style == Constants.SlideStyle.YesNo || data.Style == Constants.SlideStyle.RSNG)
                        {
                            Translations.Add(new AnswerTransObject(slide, 2, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                        }
                        OriginalTranslationsText.Add(new AnswerTransObject(slide, 2, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                        // Answers 3 and 4 skip the content check only for RSNG.
                        if (data.QA3t[localeContext] != Alchemy.Localization.Translations.GetText("AnswerTextStandard") && !string.IsNullOrWhiteSpace(data.QA3t[localeContext]) || data.Style == Constants.SlideStyle.RSNG)
                        {
                            Translations.Add(new AnswerTransObject(slide, 3, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                        }
                        OriginalTranslationsText.Add(new AnswerTransObject(slide, 3, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                        if (data.QA4t[localeContext] != Alchemy.Localization.Translations.GetText("AnswerTextStandard") && !string.IsNullOrWhiteSpace(data.QA4t[localeContext]) || data.Style == Constants.SlideStyle.RSNG)
                        {
                            Translations.Add(new AnswerTransObject(slide, 4, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                        }
                        OriginalTranslationsText.Add(new AnswerTransObject(slide, 4, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                        // Short answers are collected only for QC02v2T and are checked against the
                        // AnswerShortText placeholder.
                        if (data.Style == Constants.SlideStyle.QC02v2T)
                        {
                            if (data.QA1tShort[localeContext] != Alchemy.Localization.Translations.GetText("AnswerShortText") && !string.IsNullOrWhiteSpace(data.QA1tShort[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 1, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 1, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            if (data.QA2tShort[localeContext] != Alchemy.Localization.Translations.GetText("AnswerShortText") && !string.IsNullOrWhiteSpace(data.QA2tShort[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 2, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 2, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            if (data.QA3tShort[localeContext] != Alchemy.Localization.Translations.GetText("AnswerShortText") && !string.IsNullOrWhiteSpace(data.QA3tShort[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 3, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 3, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            if (data.QA4tShort[localeContext] != Alchemy.Localization.Translations.GetText("AnswerShortText") && !string.IsNullOrWhiteSpace(data.QA4tShort[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 4, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 4, AnswerTransObject.AnswerTypeEnum.Short, localeContext, 4));
                        }
                        if (data.Style == Constants.SlideStyle.RSNG)
                        {
                            // Answers 5 and 6 are checked only for blankness, with no placeholder
                            // comparison.
                            if (!string.IsNullOrWhiteSpace(data.QA5t[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 5, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 5, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                            if (!string.IsNullOrWhiteSpace(data.QA6t[localeContext]))
                            {
                                Translations.Add(new AnswerTransObject(slide, 6, AnswerTransObject.AnswerTypeEnum.Long, localeContext, data.NumAns));
                            }
                            OriginalTranslationsText.Add(new AnswerTransObject(slide, 6, AnswerTransObject.AnswerTypeEnum.Long, localeContext, 4));
                        }
                        break;

                    case "Game":
                        if(text != Alchemy.Localization.Translations.GetText("GameQuestionTip") && !string.IsNullOrWhiteSpace(text))
                        {
                            Translations.Add(new SlideTransObject(slide, localeContext));
                            OriginalTranslationsText.Add(new SlideTransObject(slide, localeContext));
                        }
                        break;

                    default:
                        // Any other slide type's text is converted from XAML to RTF and then to
                        // HTML; the queued object and the snapshot are separate, so each is
                        // converted on its own.
                        if (text != Alchemy.Localization.Translations.GetText("PointSlideTextBoxHint") && !string.IsNullOrWhiteSpace(text))
                        {
                            var sData = new SlideTransObject(slide, localeContext);
                            sData.Text = ConvertRtfToHtmlIncludeBullets(RTFUtils.XamlToRtf(sData.Text));
                            Translations.Add(sData);
                            var oData = new SlideTransObject(slide, localeContext);
                            oData.Text = ConvertRtfToHtmlIncludeBullets(RTFUtils.XamlToRtf(oData.Text));
                            OriginalTranslationsText.Add(oData);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Course entries are queued before slide items, so they take the first indices of
        /// Translations.
        /// </summary>
        private void GetTranslationCollection()
        {
            GetShapesText(_presentation.Slides.Cast<Slide>().ToList(), _localeContext);
            GetCourseDataText(_courseData, _localeContext);
            GetSlideItemsText(_presentation.Slides.Cast<Slide>().ToList(), _localeContext);

        }

        /// <summary>
        /// Each field is queued only when non-blank and is not added to OriginalTranslationsText.
        /// </summary>
        public void GetCourseDataText(CourseData courseData, char localeContext = 'A')
        {
            if (!string.IsNullOrWhiteSpace(courseData.Comps[localeContext])) Translations.Add(new CourseCompTransObject(courseData, localeContext));
            if (!string.IsNullOrWhiteSpace(courseData.Descriptions[localeContext])) Translations.Add(new CourseDescTransObject(courseData, localeContext));
        }

        /// <summary>
        /// Null or empty input gives empty, and input without an RTF header comes back unchanged;
        /// otherwise a RichTextBox parses the RTF and its Text is returned, or the input if parsing
        /// throws ArgumentException.
        /// </summary>
        public string ConvertRtfToPlainText(string rtfText)
        {
            if (string.IsNullOrEmpty(rtfText))
                return string.Empty;

            // Not actually RTF; just a plain string that was misread
            if (!rtfText.TrimStart().StartsWith("{\\rtf"))
                return rtfText;

            using (var converter = new RichTextBox())
            {
                try
                {
                    converter.Rtf = rtfText;
                    return converter.Text;
                }
                catch (ArgumentException)
                {
                    // Defensive: if it parses as RTF-ish but still is not valid
                    return rtfText;
                }
            }
        }

        /// <summary>
        /// Whitespace-only input gives empty, and non-RTF input is returned as-is. If RtfPipe
        /// throws, the original RTF is returned; if parsing or sanitizing the HTML throws, the
        /// unsanitized HTML is returned.
        /// </summary>
        public string ConvertRtfToHtmlIncludeBullets(string rtfText)
        {
            if (string.IsNullOrWhiteSpace(rtfText))
                return string.Empty;

            if (!rtfText.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
                return rtfText;

            string html;
            try
            {
                html = Rtf.ToHtml(rtfText);
            }
            catch (Exception)
            {
                return rtfText;
            }

            try
            {
                var doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(html);

                // The root is a document node, not an element, so only its descendants change.
                SanitizeNode(doc.DocumentNode);

                var body = doc.DocumentNode.SelectSingleNode("//body");
                return body != null ? body.InnerHtml : doc.DocumentNode.InnerHtml;
            }
            catch (Exception)
            {
                return html;
            }
        }

        /// <summary>
        /// Works bottom-up, so a disallowed element's children are already clean when they are
        /// lifted out: &lt;p&gt;&lt;span&gt;Hi&lt;/span&gt;&lt;/p&gt; becomes
        /// &lt;p&gt;Hi&lt;/p&gt;.
        /// </summary>
        private void SanitizeNode(HtmlNode node)
        {
            // The child list is copied first because sanitizing a child can remove it and insert
            // its children into this list.
            foreach (var child in node.ChildNodes.ToList())
            {
                SanitizeNode(child);
            }

            if (node.NodeType != HtmlAgilityPack.HtmlNodeType.Element)
                return;

            if (AllowedTags.Contains(node.Name))
            {
                if (node.Name.Equals("a", StringComparison.OrdinalIgnoreCase))
                {
                    var href = node.GetAttributeValue("href", null);
                    node.Attributes.RemoveAll();
                    if (!string.IsNullOrWhiteSpace(href))
                        node.Attributes.Add("href", href);
                }
                else
                {
                    node.Attributes.RemoveAll();
                }
                return;
            }

            var parent = node.ParentNode;
            if (parent == null)
                return;

            // Inserting in reverse right after the node keeps the original order: for x, y, z,
            // inserting z, y, then x gives node, x, y, z.
            foreach (var child in node.ChildNodes.Reverse())
            {
                parent.InsertAfter(child, node);
            }

            parent.RemoveChild(node);
        }
    }

}
