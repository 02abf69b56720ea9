/*
 * Checks one PowerPoint slide for content that draws warnings (transitions, animation, hyperlinks,
 * and too many audio or video shapes for the slide's TYPE tag) and reports each one as localized
 * text through one of two events. ShapeWarningTest is the entry point: it runs the Present and
 * TooMany detectors, then calls the matching Show methods. Those raise ShowWarning for an ordinary
 * check, or ShowExportWarning when exporting. Every Show method sets a slide tag to "True",
 * including during export, so later ordinary checks warn about that kind only once per slide. An
 * export ignores those tags and reports everything found.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using SeltaBex.Constants;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// This class is responsible for display warning messages about the content on the slide of a PowerPoint. 
    /// </summary>
    public class ShapeWarnings
    {
        /// <summary>
        /// Handlers receive warning text that is already localized; one delegate type serves
        /// ordinary checks and the other serves export checks.
        /// </summary>
        public delegate void ShowWarningHandler(string message);
        public delegate void ShowExportHandler(string message);

        /// <summary>
        /// Lets the application know when the shape warnings have been shown regular or for exporting.
        /// Can be any message that needs to be relayed to the client.
        /// </summary>
        public event ShowWarningHandler ShowWarning;
        /// <summary>
        /// Raised instead of ShowWarning whenever ShapeWarningTest runs with exporting set.
        /// </summary>
        public event ShowExportHandler ShowExportWarning;

        /// <summary>
        /// When false, ShapeWarningTest returns at once for non-export checks; ShowExportWarnings
        /// does the same for exports, and both default to true.
        /// </summary>
        public bool ShowShapeWarnings = true;
        public bool ShowExportWarnings = true;

        /// <summary>
        /// Sets the culture of the current thread to set the language of the warning output.
        /// </summary>
        /// <param name="uIlocale"></param>
        public ShapeWarnings(CultureInfo uIlocale)
        {
            // Both cultures are set on the calling thread, so the change outlives this object and
            // affects all later code on that thread.
            Thread.CurrentThread.CurrentCulture = uIlocale;
            Thread.CurrentThread.CurrentUICulture = uIlocale;
        }

        /// <summary>
        /// Throws the event to the subscribers.
        /// </summary>
        /// <param name="message"></param>
        private void ThrowShowWarning(string message)
        {
            // The null check skips raising when nobody has subscribed, since invoking a null event
            // field would throw.
            if(ShowWarning != null)
            {
                ShowWarning(message);
            }
        }
        private void ThrowShowExport(string message)
        {
            if (ShowExportWarning != null)
            {
                ShowExportWarning(message);
            }
        }
        /// <summary>
        /// Tests the shapes on the slide for violating. This is the main function that tests for warnings and then throws them. Called both when taking warnings off, and exporting.
        /// </summary>
        /// <param name="slide"></param>
        /// <param name="exporting"></param>
        public void ShapeWarningTest(Slide slide, bool exporting)
        {
            // The ID of the slide selected in the active window decides whether a non-export check
            // applies; if reading the selection throws, the test returns with no warnings, even
            // for an export.
            int slideID;

            try
            {
                slideID = slide.Application.ActiveWindow.Selection.SlideRange.SlideID;
            }
            catch
            {
                return;
            }

            // Ordinary checks run only for the slide that is currently selected; exports check
            // whichever slide is passed in.
            if (slide.SlideID != slideID && !exporting)
            {
                return;
            }
            if (!ShowShapeWarnings && !exporting)
            {
                return;
            }
            if(!ShowExportWarnings && exporting)
            {
                return;
            }

            // Both results are computed first and kept in locals; the switch below decides which
            // message each flag produces for the slide type.
            bool videoWarning = TooManyVideoShapes(slide, exporting);
            bool audioWarning = TooManyAudioShapes(slide, exporting);

            // Transitions, animation and hyperlinks are reported for every slide type; each
            // detector returns false when its tag is already set outside export.
            if(TransitionsPresent(slide, exporting)){
                ShowTransistionsWarning(slide, exporting);
            }
            if(AnimationPresent(slide, exporting))
            {
                ShowAnimationWarning(slide, exporting);
            }
            if(HyperlinksPresent(slide, exporting))
            {
                ShowHyperlinksWarning(slide, exporting);
            }

            // The TYPE tag picks the messages: question types report only video support, video
            // types report video count and audio with video, and other types report video support
            // and audio count. Example: a "QV" slide with two video shapes and one audio shape
            // gets VideoNumberWarning and VideoAndAudioWarning.
            switch (slide.Tags["TYPE"])
            {
                // audioWarning is ignored here; TooManyAudioShapes already returns false for
                // "Question" and "FBQuestion".
                case "Question":
                case "Q_*":
                case "FBQuestion":
                    if (videoWarning)
                    {
                        ShowVideoSupportWarning(slide, exporting);
                        break;
                    }
                    break;
                case "BKV":
                case "QSV":
                case "Video":
                case "FBQV":
                case "QV":
                    if (videoWarning)
                    {
                        ShowTooManyVideoWarning(slide, exporting);
                    }
                    if (audioWarning)
                    {
                        ShowAudioVideoWarning(slide, exporting);
                        break;
                    }
                    break;
                // Example: a "Game" slide with one video gets the video support message worded for
                // games, and with two audio shapes it also gets AudioNumberError.
                default:
                    if (videoWarning)
                    {
                        ShowVideoSupportWarning(slide, exporting);
                    }
                    if (audioWarning)
                    {
                        ShowTooManyAudioWarning(slide, exporting);
                    }
                    break;
            }
        }

        /// <summary>
        /// Video and Audio Warning (If applicable)
        /// </summary>
        /// <param name="slide"></param>
        private void ShowAudioVideoWarning(Slide slide, bool exporting)
        {
            // Exports always raise the export event. Ordinary checks raise ShowWarning only if the
            // VIDEOAUDIO tag is not yet "True", and the tag is set in both cases.
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("VideoAndAudioWarning"));
            }
            if (!exporting && ShowShapeWarnings)
            {

                if (slide.Tags["VIDEOAUDIO"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("VideoAndAudioWarning"));
                }
            }
            // Setting VIDEOAUDIO also makes TooManyAudioShapes return false on later non-export
            // checks.
            slide.Tags.Add("VIDEOAUDIO", "True");
        }

        /// <summary>
        /// Too many video shapes warning (if applicable)
        /// </summary>
        /// <param name="slide"></param>
        private void ShowTooManyVideoWarning(Slide slide, bool exporting)
        {
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("VideoNumberWarning"));
            }
            if (!exporting && ShowShapeWarnings)
            {

                if (slide.Tags["VIDEOCOUNT"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("VideoNumberWarning"));
                }
            }
            // VIDEOCOUNT is also read by TooManyVideoShapes, which then stops flagging this slide
            // outside export.
            slide.Tags.Add("VIDEOCOUNT", "True");
        }


        /// <summary>
        /// Too many audio shapes warning (if applicable)
        /// </summary>
        /// <param name="slide"></param>
        private void ShowTooManyAudioWarning(Slide slide, bool exporting)
        {
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("AudioNumberError"));
            }
            if (!exporting && ShowShapeWarnings)
            {

                if (slide.Tags["AUDIOCOUNT"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("AudioNumberError"));
                }
            }
            // AUDIOCOUNT likewise turns off TooManyAudioShapes for later non-export checks.
            slide.Tags.Add("AUDIOCOUNT", "True");
        }

        /// <summary>
        /// Throws Video Support Warning if Video Shape detected (If applicable)
        /// </summary>
        /// <param name="slide"></param>
        private void ShowVideoSupportWarning(Slide slide, bool exporting)
        {
            string warning;

            // Each listed type has its own text, and any other type falls back to the video count
            // message. For example, "Q_*" reaches here from the question branch and gets the
            // default text.
            switch (slide.Tags["TYPE"])
            {
                case "Question":
                    warning = Alchemy.Localization.Translations.GetText("VideoQuestionWarning");
                    break;
                case "Game":
                    warning = Alchemy.Localization.Translations.GetText("VideoGameWarning");
                    break;
                case "FBQuestion":
                    warning = Alchemy.Localization.Translations.GetText("VideoRemQuestionWarning");
                    break;
                case "FBPoint":
                case "FBPoint2":
                    warning = Alchemy.Localization.Translations.GetText("VideoRemediationWarning");
                    break;
                default:
                    warning = Alchemy.Localization.Translations.GetText("VideoNumberWarning");
                    break;
            }

            if(exporting && ShowExportWarnings)
            {
                ThrowShowExport(warning);
            }
            if (!exporting && ShowShapeWarnings)
            {


                if (slide.Tags["VIDEOSUPPORT"] != "True")
                {
                    ThrowShowWarning(warning);
                }
            }
            // VIDEOSUPPORT, like VIDEOCOUNT, makes TooManyVideoShapes return false for later
            // non-export checks.
            slide.Tags.Add("VIDEOSUPPORT", "True");
        }

        /// <summary>
        /// Reports hyperlinks found on the slide, once per slide outside export, tracked by the
        /// HYPERLINK tag.
        /// </summary>
        private void ShowHyperlinksWarning(Slide slide, bool exporting)
        {
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("HyperlinksWarning"));
            }
            if (!exporting && ShowShapeWarnings)
            {


                if (slide.Tags["HYPERLINK"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("HyperlinksWarning"));
                }
            }
            slide.Tags.Add("HYPERLINK", "True");
        }

        /// <summary>
        /// Animation warning (if applicable)
        /// </summary>
        private void ShowAnimationWarning(Slide slide, bool exporting)
        {
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("AnimationWarning"));
            }
            if (!exporting && ShowShapeWarnings)
            {


                if (slide.Tags["ANIMATIONS"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("AnimationWarning"));
                }
            }
            slide.Tags.Add("ANIMATIONS", "True");
        }

        /// <summary>
        /// Transitions warning (if applicable)
        /// </summary>
        private void ShowTransistionsWarning(Slide slide, bool exporting)
        {
            if (exporting && ShowExportWarnings)
            {
                ThrowShowExport(Alchemy.Localization.Translations.GetText("TransitionsWarning"));
            }
            if (!exporting && ShowShapeWarnings)
            {
                if (slide.Tags["TRANSITIONS"] != "True")
                {
                    ThrowShowWarning(Alchemy.Localization.Translations.GetText("TransitionsWarning"));
                }
            }
            // The TRANSITIONS tag makes TransitionsPresent return false on later non-export
            // checks.
            slide.Tags.Add("TRANSITIONS", "True");
        }


        /// <summary>
        /// Tests for hyperlinks on the slide
        /// </summary>
        /// <param name="slide"></param>
        /// <param name="exporting"></param>
        /// <returns></returns>
        private bool HyperlinksPresent(Slide slide, bool exporting)
        {
            // Outside export, a slide already warned about reads as clean; exports always look at
            // the actual hyperlink count.
            if (slide.Tags["HYPERLINK"] == "True" && !exporting)
            {
                return false;
            }
            if (slide.Hyperlinks.Count > 0)
            {
                return true;
            }
            return false;
        }
            /// <summary>
            /// Tests for transitions on the slide
            /// </summary>
            /// <param name="slide"></param>
            /// <param name="exporting"></param>
            /// <returns></returns>
        private bool TransitionsPresent(Slide slide, bool exporting)
        {
            if(slide.Tags["TRANSITIONS"] == "True" && !exporting)
            {
                return false;
            }
            // Only the entry effect is compared; any effect other than none counts as a
            // transition.
            if(slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests for animation on the slide
        /// </summary>
        /// <param name="slide"></param>
        /// <param name="exporting"></param>
        /// <returns></returns>
        private bool AnimationPresent(Slide slide, bool exporting)
        {
            if (slide.Tags["ANIMATIONS"] == "True" && !exporting)
            {
                return false;
            }
            // Only shapes with animation switched on are examined.
            foreach (Shape shape in slide.Shapes.Cast<Shape>().Where((shape) => { return shape.AnimationSettings.Animate == MsoTriState.msoTrue; }))
            {
                // A video shape that plays on entry with a cut effect is not treated as animation,
                // so it alone never triggers the warning; any other animated shape returns true at
                // once.
                if (ShapeData.GetShapeType(shape) == ShapeType.Video
                    && shape.AnimationSettings.PlaySettings.PlayOnEntry == MsoTriState.msoTrue
                    && shape.AnimationSettings.EntryEffect == PpEntryEffect.ppEffectCut)
                {
                    continue;
                }
                return true;
            }
            return false;
        }






        /// <summary>True if shape count > 1, or shape count > 0 and the slide type contains "V".
        /// Question slides are never flagged.
        /// </summary>
        private bool TooManyAudioShapes(Slide slide, bool exporting)
        {
            // When either audio tag is set, a non-export check returns false; exports go on and
            // count.
            if (slide.Tags["AUDIOCOUNT"] == "True" || slide.Tags["VIDEOAUDIO"] == "True")
            {
                if (!exporting)
                {
                    return false;
                }
            }
            // Question slides never flag audio, whatever the count.
            if(slide.Tags["TYPE"] == "Question" || slide.Tags["TYPE"] == "FBQuestion")
            {
                return false;
            }
            int audio = AudioCount(slide);
            if (audio > 1 )
            {
                return true;
            }
            // Any type containing an upper-case V, such as "Video", "QV" or "FBQV", allows no
            // audio at all. Example: a "QV" slide with one audio shape returns true, while a
            // "Game" slide with one audio shape returns false.
            if (slide.Tags["TYPE"].Contains("V") && audio > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>True if shape count > 0 and slide type is "Game," "FBPoint(2)," "FBQuestion," "Question"
        /// or if shape count > 1 with all other slide types</summary>
        private bool TooManyVideoShapes(Slide slide, bool exporting)
        {
            // Either video tag stops non-export checks, since the count warning or the support
            // warning already covered this slide.
            if (slide.Tags["VIDEOCOUNT"] == "True" || slide.Tags["VIDEOSUPPORT"] == "True")
            {
                if (!exporting)
                {
                    return false;
                }
            }
            int video = VideoCount(slide);
            // Example: a "Game" slide with one video returns true, while a "Video" slide needs two
            // videos before it returns true.
            switch (slide.Tags["TYPE"])
            {
                case "Game":
                case "FBPoint":
                case "FBPoint2":
                case "FBQuestion":
                case "Question":
                    if (video > 0)
                    {
                        return true;
                    }
                    break;
                default:
                    if (video > 1)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Counts shapes whose type ShapeData.GetShapeType reports as audio; each call enumerates
        /// the whole Shapes collection.
        /// </summary>
        private int AudioCount(Slide slide)
        {
            return slide.Shapes.Cast<Shape>().Count((shape)=> 
            { 
                return ShapeData.GetShapeType(shape) == ShapeType.Audio; 
            });
        }

        /// <summary>
        /// Same enumeration as AudioCount, but counting video shapes.
        /// </summary>
        private int VideoCount(Slide slide)
        {
            return slide.Shapes.Cast<Shape>().Count((shape) =>
            {
                return ShapeData.GetShapeType(shape) == ShapeType.Video;
            });
        }
    }
}
