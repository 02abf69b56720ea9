/*
 * Inserts, replaces and deletes video, image and audio shapes on the PowerPoint slide that is
 * currently selected. The public entry points GetVideo, InsertImage and ImportAudio first resolve
 * the slide through GetCurrentSlide. They ask through IDialogDisplay before replacing existing
 * media and delete the old shapes. They then call the Import*Shape methods, which add the media
 * object, record locale and media contexts through ShapeData, and size and position the shape.
 * Existing media is found by ShapeData.MediaContext plus ShapeData.GetShapeType, not by the
 * PowerPoint shape name. The _embed flag, fixed at construction, chooses between AddMediaObject2
 * and AddMediaObject, the latter optionally copying the file into a folder beside the presentation
 * first.
 */
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Constants;
using SeltaBex.UI;
using SeltaBex.UI.VoiceRecorder;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Color = System.Drawing.Color;
using DialogResult = System.Windows.Forms.DialogResult;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// Holds no per-slide state; every operation re-reads the selection or takes the slide as an
    /// argument, so one instance can serve the whole application.
    /// </summary>
    public class SlideMedia : ISlideMedia
    {
        /// <summary>
        /// True unless the host application's Version string is exactly "12.0"; when true, media
        /// goes through AddMediaObject2 with LinkToFile false and SaveWithDocument true, otherwise
        /// through AddMediaObject and the optional copy step.
        /// </summary>
        private readonly bool _embed;
        private readonly IDialogDisplay _dialog;
        private readonly Application _pp;

        /// <summary>
        /// The shape-added subscription is made only when an ISlideEvents source is supplied;
        /// without one, shapes added later get no automatic context from SetShapeContext.
        /// </summary>
        public SlideMedia(Application pp, IDialogDisplay diaolog, ISlideEvents slideEvents = null)
        {
            _pp = pp;
            _dialog = diaolog;
            _embed = pp.Version != "12.0";
            if (slideEvents != null)
                slideEvents.ShapeAddedEvent += SetShapeContext;
        }

        /// <summary>
        /// Acts only on slides whose TYPE tag is exactly Point, Question or FBQuestion; any other
        /// value, including an empty tag, leaves the new shapes untouched. A temporary SlideModel
        /// built for the slide does the actual context assignment on the added shapes.
        /// </summary>
        public void SetShapeContext(Slide slide, IList<Shape> shapeList)
        {
            if (slide.Tags["TYPE"] == "Point" || slide.Tags["TYPE"] == "Question" || slide.Tags["TYPE"] == "FBQuestion")
            {
                var tmpModel = new SlideModel(slide, "null");
                tmpModel.SetShapeContext(shapeList);
            }
        }

        /// <summary>
        /// Looks up the first matching shape again after every deletion instead of enumerating
        /// once, so every duplicate with the same context and type is removed without deleting from
        /// a collection that is being enumerated; no match means no change.
        /// </summary>
        private void DeleteShape(Slide slide, string name, ShapeType shapeType)
        {
            Shape shape;
            while ((shape = GetShapeByNameAndType(slide, name, shapeType)) != null)
            {
                shape.Delete();
            }
        }

        /// <summary>
        /// Returns the first slide of the selection when exactly one slide is selected or when the
        /// selection type is slides, so a multi-slide selection yields its first slide. The
        /// null-conditional chain makes both tests false when there is no active window, and the
        /// method then returns null.
        /// </summary>
        public static Slide GetCurrentSlide(Application pp)
        {
            try
            {
                if (pp.ActiveWindow?.Selection?.SlideRange?.Count == 1 ||
                    pp.ActiveWindow?.Selection?.Type == PpSelectionType.ppSelectionSlides)
                {
                    return pp.ActiveWindow.Selection.SlideRange[1];
                }
            }
            catch (Exception e)
            {
                // COM failures and thread aborts are treated as "no current slide" and return null
                // quietly; any other exception is logged and also ends in null.
                if (e is COMException || e is ThreadAbortException) return null;
                Logger.Log(e, e.GetType());
            }

            return null;
        }

        /// <summary>
        /// Matches on the MediaContext recorded through ShapeData and the type from
        /// ShapeData.GetShapeType, so a shape renamed in PowerPoint is still found. It returns the
        /// first match in slide order, or null when there is none.
        /// </summary>
        public static Shape GetShapeByNameAndType(Slide slide, string name, ShapeType shapeType)
        {
            return slide.Shapes.OfType<Shape>().FirstOrDefault(shape =>
            {
                var sData = new ShapeData(shape);
                return sData.MediaContext == name && ShapeData.GetShapeType(shape) == shapeType;
            });
        }

        /// <summary>
        /// When the slide already holds any video, the user must answer Yes before every existing
        /// video is deleted. That deletion happens before the picker opens, so a picker the user
        /// then cancels leaves the slide with no video. No current slide means nothing happens.
        /// </summary>
        public void GetVideo()
        {
            var slide = GetCurrentSlide(_pp);
            if (slide != null)
            {
                if (VideoTest(slide))
                {
                    if (_dialog.YesNoDialog(Translations.GetText("VideoExistingWarning"),
                        Translations.GetText("Warning")) != DialogResult.Yes)
                        return;
                    DeleteVideoShapes(slide);
                }

                try
                {
                    // Two command-bar control IDs are looked up and the first one found is
                    // executed, 2706 before 34078. When neither exists, the thrown exception is
                    // caught just below and only logged.
                    var v = _pp.CommandBars.FindControl(Type.Missing, 2706, Type.Missing, Type.Missing);
                    var v2 = _pp.CommandBars.FindControl(Type.Missing, 34078, Type.Missing, Type.Missing);

                    if (v != null)
                        v.Execute();
                    else if (v2 != null)
                        v2.Execute();
                    else
                        throw new Exception(
                            "Unable to launch Powerpoint Video picker dialog, ID was not 2706 or 34078");
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType());
                }
            }
        }


        /// <summary>
        /// A missing file or a failed insertion returns without a shape or a dialog. In embed mode
        /// the file is embedded directly. Otherwise it is inserted by path, or first copied into
        /// the presentation's media folder when import is true. A width or height of zero or less
        /// keeps the shape's native size.
        /// </summary>
        public void ImportVideoShape(Slide slide, string filePath, char localeContext, string mediaContext = "",
            float width = 0, float height = 0, bool import = false)
        {
            if (!File.Exists(filePath)) return;
            Shape shape;

            if (_embed)
            {
                try
                {
                    shape = slide.Shapes.AddMediaObject2(filePath, MsoTriState.msoFalse, MsoTriState.msoTrue);
                }
                catch (Exception e)
                {
                    Logger.Log("Could not import " + filePath, GetType(), LoggingLevel.Console);
                    Logger.Log(e, GetType());
                    return;
                }
            }
            else
            {
                try
                {
                    if (import)
                    {
                        // Videos pass an empty media context, so the copied file name carries only
                        // the slide number, type and random suffix.
                        var copyPath = CopyMediaFile(slide, filePath, "Video", "");
                        // CopyMediaFile returns an empty string on any failure, and File.Exists of
                        // that is false, so the import stops here.
                        if (!File.Exists(copyPath)) return;
                        shape = slide.Shapes.AddMediaObject(copyPath);
                    }
                    else
                    {
                        shape = slide.Shapes.AddMediaObject(filePath);
                    }
                }
                catch (Exception e)
                {
                    Logger.Log("Could not import " + filePath, GetType(), LoggingLevel.Console);
                    Logger.Log(e, GetType());
                    return;
                }
            }

            // Recording LocaleContext and MediaContext through ShapeData is what later lets
            // GetShapeByNameAndType and InsertImage-style replacement find this video by its
            // context.
            var data = new ShapeData(shape)
            {
                LocaleContext = localeContext,
                MediaContext = mediaContext
            };

            // The size is applied before the centring below, because the centre is computed from
            // these final width and height values.
            width = width > 0 ? width : shape.Width;
            height = height > 0 ? height : shape.Height;
            shape.Width = width;
            shape.Height = height;

            // Centres the shape on the slide and clamps it to the top-left. For example, on a 720
            // by 540 slide a 480 by 270 video gets left (720-480)/2 = 120 and top (540-270)/2 =
            // 135. A 900-wide video would give -90 and is clamped to 0.
            var left = (slide.Application.ActivePresentation.PageSetup.SlideWidth - width) / 2;
            left = left > 0 ? left : 0;
            shape.Left = left;
            var top = (slide.Application.ActivePresentation.PageSetup.SlideHeight - height) / 2;
            top = top > 0 ? top : 0;
            shape.Top = top;

            // Only a non-empty context renames the shape; otherwise PowerPoint's default name
            // stays.
            if (mediaContext != "")
                shape.Name = mediaContext;
        }

        /// <summary>
        /// Reports whether the slide holds at least one shape that ShapeData classifies as video,
        /// whatever its context.
        /// </summary>
        private bool VideoTest(Slide slide)
        {
            foreach (Shape shape in slide.Shapes)
            {
                if (ShapeData.GetShapeType(shape) == ShapeType.Video)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes one video, then restarts the scan on a fresh enumeration of slide.Shapes through
        /// recursion. It stops when a full pass finds no video, so recursion depth equals the
        /// number of videos removed.
        /// </summary>
        private void DeleteVideoShapes(Slide slide)
        {
            foreach (Shape shape in slide.Shapes)
            {
                if (ShapeData.GetShapeType(shape) == ShapeType.Video)
                {
                    shape.Delete();
                    DeleteVideoShapes(slide); //deleting a shape fucks with the iterator, repopulate the collection
                    return;
                }
            }
        }

        /// <summary>
        /// Returns false when there is no current slide, when the user cancels the file picker, or
        /// when the user declines to replace an existing image with the same context. True means a
        /// file was chosen and confirmed; ImportImageShape can still fail silently after that.
        /// </summary>
        public bool InsertImage(string mediaContext, char localeContext)
        {
            var slide = GetCurrentSlide(_pp);
            if (slide == null) return false;
            var shapeText = "";
            var warning = "";

            // The context picks the localized prompt and replace-warning texts. For Answer1 to
            // Answer6 the answer number is formatted into a shared template. Point and Game share
            // the slide-image prompt and reuse the question-image warning. Any other context
            // leaves both texts empty but still continues.
            switch (mediaContext)
            {
                case "Question":
                    shapeText = Translations.GetText("SelectQuestionImage");
                    warning = Translations.GetText("ExistingQuestionImage");
                    break;
                case "Answer1":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 1);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 1);
                    break;
                case "Answer2":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 2);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 2);
                    break;
                case "Answer3":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 3);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 3);
                    break;
                case "Answer4":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 4);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 4);
                    break;
                case "Answer5":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 5);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 5);
                    break;
                case "Answer6":
                    shapeText = string.Format(Translations.GetText("SelectAnswerImage"), 6);
                    warning = string.Format(Translations.GetText("ExistingAnswerImage"), 6);
                    break;
                case "Point":
                case "Game":
                    shapeText = Translations.GetText("SelectSlideImage");
                    warning = Translations.GetText("ExistingQuestionImage");
                    break;
            }

            // A null, empty or whitespace path means the picker was cancelled, and the slide is
            // left unchanged.
            var filePath = _dialog.GetShapeFile(shapeText, FileFilters.ImageFilter);
            if (string.IsNullOrWhiteSpace(filePath)) return false;


            // Short-circuit evaluation shows the warning only when an image with this context
            // already exists; any answer other than Yes aborts before anything is deleted.
            if (GetShapeByNameAndType(slide, mediaContext, ShapeType.Image) != null
                && _dialog.YesNoDialog(warning, Translations.GetText("Warning")) != DialogResult.Yes)
                return false;

            // Deletion runs unconditionally; with no existing image of this context it finds
            // nothing and does nothing.
            DeleteShape(slide, mediaContext, ShapeType.Image);
            ImportImageShape(slide, filePath, localeContext, mediaContext);

            return true;
        }

        /// <summary>
        /// Always embeds the picture, with LinkToFile false and SaveWithDocument true, regardless
        /// of _embed. Defaults are locale 'A' and an empty context. A width or height of zero or
        /// less keeps the native picture size. A missing file or a failed AddPicture returns after
        /// logging.
        /// </summary>
        public void ImportImageShape(Slide slide, string filePath, char localeContext = 'A',
            string mediaContext = "", float width = 0, float height = 0)
        {
            if (!File.Exists(filePath)) return;
            Shape shape;

            try
            {
                shape = slide.Shapes.AddPicture(filePath, MsoTriState.msoFalse, MsoTriState.msoTrue);
            }
            catch (Exception e)
            {
                Logger.Log("Could not import " + filePath, GetType(), LoggingLevel.Console);
                Logger.Log(e, GetType());
                return;
            }

            var data = new ShapeData(shape)
            {
                LocaleContext = localeContext,
                MediaContext = mediaContext
            };

            width = width > 0 ? width : shape.Width;
            height = height > 0 ? height : shape.Height;

            // Centres using the final size and clamps negatives to 0. For example, a 1000 by 400
            // image on a 720 by 540 slide gets top 70 and left 0.
            var top = (slide.Application.ActivePresentation.PageSetup.SlideHeight - height) / 2;
            top = top > 0 ? top : 0;
            var left = (slide.Application.ActivePresentation.PageSetup.SlideWidth - width) / 2;
            left = left > 0 ? left : 0;

            // Position is set before size, but both offsets were already computed from the final
            // width and height, so the result is the same centred box.
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
        }

        /// <summary>
        /// Counts audio shapes whose NAME tag is the empty string, which is what PowerPoint tags
        /// return for a missing key. The Format* helpers always set NAME to a non-empty name, so
        /// audio they formatted never counts here.
        /// </summary>
        public bool UnNamedAudioTest(Slide slide)
        {
            foreach (Shape shape in slide.Shapes)
            {
                if (ShapeData.GetShapeType(shape) == ShapeType.Audio && shape.Tags["NAME"] == string.Empty) return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same delete-then-rescan recursion as DeleteVideoShapes, removing every audio
        /// shape with an empty NAME tag one at a time.
        /// </summary>
        private void DeleteUnNamedAudio(Slide slide)
        {
            foreach (Shape shape in slide.Shapes)
            {
                if (ShapeData.GetShapeType(shape) == ShapeType.Audio && shape.Tags["NAME"] == string.Empty)
                {
                    shape.Delete();
                    DeleteUnNamedAudio(slide); //deleting a shape fucks with the iterator, repopulate the collection
                    return;
                }
            }
        }

        /// <summary>
        /// Recording requires the SoundRecord control to be enabled; otherwise an error dialog ends
        /// the call before the slide is looked up. With no current slide nothing happens. Unnamed
        /// audio is offered for deletion first. Then the call either opens the recorder or imports
        /// a file. A filePath other than the literal "null" is used directly, without showing a
        /// picker.
        /// </summary>
        public void ImportAudio(string audName, bool record = false, char localeContext = 'A',
            string filePath = "null")
        {
            if (record && !_pp.CommandBars.GetEnabledMso("SoundRecord"))
            {
                _dialog.OkayDialog(Translations.GetText("NoMicError"), Translations.GetText("Error"));
                return;
            }

            string openMsg, unNamedTextWarning, warningMsg;

            // Question and Answer1 to Answer6 get context-specific prompts, with the answer number
            // formatted in. Every other name, including Point, Game and FBPoint, falls to the
            // generic texts, where the unnamed and existing warnings are the same text.
            switch (audName)
            {
                case "Question":
                    openMsg = Translations.GetText("SelectQuestionAudio");
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = Translations.GetText("ExistingAudioQ");
                    break;
                case "Answer1":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 1);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 1);
                    break;
                case "Answer2":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 2);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 2);
                    break;
                case "Answer3":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 3);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 3);
                    break;
                case "Answer4":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 4);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 4);
                    break;
                case "Answer5":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 5);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 5);
                    break;
                case "Answer6":
                    openMsg = string.Format(Translations.GetText("SelectAnswerAudio"), 6);
                    unNamedTextWarning = Translations.GetText("UnnamedAudio");
                    warningMsg = string.Format(Translations.GetText("ExistingAudioAnswer"), 6);
                    break;
                default:
                    openMsg = Translations.GetText("ImportAudio");
                    unNamedTextWarning = Translations.GetText("AudioExistingWarning");
                    warningMsg = Translations.GetText("AudioExistingWarning");
                    break;
            }

            var slide = GetCurrentSlide(_pp);
            if (slide == null) return;

            //if slide isn't null
            if (UnNamedAudioTest(slide))
            {
                // Only an explicit No aborts here; any other dialog result goes on to delete the
                // unnamed audio.
                if (_dialog.YesNoDialog(unNamedTextWarning, Translations.GetText("Warning")) ==
                    DialogResult.No) return;
                DeleteUnNamedAudio(slide);
            }

            if (record)
            {
                RecordAudio(audName, slide, warningMsg);
            }
            else
            {
                // The existing audio for this context is deleted only after a non-empty file path
                // is known, so cancelling the picker keeps the old shape.
                var replace = false;
                if (GetShapeByNameAndType(slide, audName, ShapeType.Audio) != null)
                {
                    // The user is asked about replacement before the picker opens; only an
                    // explicit No stops the import.
                    if (_dialog.YesNoDialog(warningMsg, Translations.GetText("Warning")) == DialogResult.No)
                        return;
                    replace = true;
                }

                if (filePath == "null")
                    filePath = _dialog.GetShapeFile(openMsg, FileFilters.AudioFilter);
                // An empty or null path, from a cancelled picker or passed by the caller, skips
                // the import and leaves any existing audio in place.
                if (!string.IsNullOrEmpty(filePath))
                {
                    if (replace)
                        DeleteShape(slide, audName, ShapeType.Audio);
                    ImportAudioShape(filePath, slide, audName, localeContext);
                }
            }
        }

        /// <summary>
        /// Returns without a dialog when the slide is null or the file is missing. Insertion
        /// failures show the codec error dialog and log before returning. The shape is first added
        /// at left 0, top 10 and 40 by 40, and FormatShape then moves it to its slot and tags it.
        /// </summary>
        public void ImportAudioShape(string filePath, Slide slide, string audName,
            char localeContext = 'A', bool import = false)
        {
            if (slide == null || !File.Exists(filePath)) return;
            Shape shape;

            if (_embed)
            {
                try
                {
                    shape = slide.Shapes.AddMediaObject2(filePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 10, 40, 40);
                }
                catch (Exception e)
                {
                    _dialog.OkayDialog(Translations.GetText("AudioCodecError"), Translations.GetText("Error"));
                    Logger.Log("Could not import " + filePath, GetType(), LoggingLevel.Console);
                    Logger.Log(e, GetType());
                    return;
                }
            }
            else
            {
                try
                {
                    if (import)
                    {
                        // Audio copies carry the context name in the file name, so copies for
                        // different answers on the same slide are told apart.
                        var copyPath = CopyMediaFile(slide, filePath, "Audio", audName);
                        if (!File.Exists(copyPath)) return;
                        shape = slide.Shapes.AddMediaObject(copyPath, 0, 10, 40, 40);
                    }
                    else
                    {
                        shape = slide.Shapes.AddMediaObject(filePath, 0, 10, 40, 40);
                    }
                }
                catch (Exception e)
                {
                    _dialog.OkayDialog(Translations.GetText("AudioCodecError"), Translations.GetText("Error"));
                    Logger.Log("Could not import " + filePath, GetType(), LoggingLevel.Console);
                    Logger.Log(e, GetType());
                    return;
                }
            }

            // Formatting is where the NAME tag and MediaContext are set, which later lookups and
            // the unnamed-audio check depend on.
            if (shape != null)
                FormatShape(shape, audName, localeContext);
        }


        /// <summary>
        /// Copies the media into a folder named after the presentation plus "Media", next to the
        /// presentation file, and returns the new path, or an empty string on any failure. For
        /// example, Quiz.pptx, slide 3, context Answer2, type Audio, random 4821 and .mp3 give
        /// QuizMedia\QuizSlide3Answer2Audio4821.mp3.
        /// </summary>
        private string CopyMediaFile(Slide slide, string filePath, string mediaType, string mediaContext)
        {
            var copyPath = "";
            var ext = Path.GetExtension(filePath);
            var directory = Path.GetDirectoryName(slide.Application.ActivePresentation.FullName);
            var name = Path.GetFileNameWithoutExtension(slide.Application.ActivePresentation.Name);

            // When the presentation path has no directory, nothing is copied and the empty
            // copyPath is returned.
            if (directory != null)
            {
                var copyFolder = Path.Combine(directory, name + "Media");

                try
                {
                    if (!Directory.Exists(copyFolder))
                    {
                        Directory.CreateDirectory(copyFolder);
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType());
                    return "";
                }

                // The suffix is a four-digit number from 1000 to 9999; the copy passes overwrite
                // true, so a repeated name replaces the earlier copy.
                var rand = new Random();
                copyPath = Path.Combine(copyFolder,
                    name + "Slide" + slide.SlideNumber + mediaContext + mediaType + rand.Next(1000, 10000) + ext);

                try
                {
                    File.Copy(filePath, copyPath, true);
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType());
                    return "";
                }
            }

            return copyPath;
        }

        /// <summary>
        /// Dispatches on the context name to the helper that places, colours, names and tags the
        /// shape; any name not listed falls to FormatAudioShape.
        /// </summary>
        private void FormatShape(Shape shape, string audName, char localeContext)
        {
            switch (audName)
            {
                case "Question":
                    FormatQAudioShape(shape, localeContext);
                    break;
                case "FBPoint":
                    FormatFBAudioShape(shape, localeContext);
                    break;
                case "Game":
                    FormatGAudioShape(shape, localeContext);
                    break;
                case "Answer1":
                    FormatA1AudioShape(shape, localeContext);
                    break;
                case "Answer2":
                    FormatA2AudioShape(shape, localeContext);
                    break;
                case "Answer3":
                    FormatA3AudioShape(shape, localeContext);
                    break;
                case "Answer4":
                    FormatA4AudioShape(shape, localeContext);
                    break;
                case "Answer5":
                    FormatA5AudioShape(shape, localeContext);
                    break;
                case "Answer6":
                    FormatA6AudioShape(shape, localeContext);
                    break;
                case "Point":
                    FormatPointAudioShape(shape, localeContext);
                    break;
                default:
                    FormatAudioShape(shape, localeContext);
                    break;

            }
        }

        /// <summary>
        /// Every audio helper puts a 40 by 40 shape at left -40, just off the slide's left edge,
        /// and stacks contexts vertically; the question sits at top 0. The non-empty NAME tag and
        /// MediaContext set here keep it out of UnNamedAudioTest and let replacement find it.
        /// </summary>
        private void FormatQAudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 0, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(113, 172, 227).ToArgb(); //Question
            shape.Name = "Question";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Question",
                LocaleContext = localeContext
            };
        }

        /// <summary>
        /// Answer slots sit 60 points apart starting at 80, so Answer n has top 80 + 60 × (n - 1);
        /// for example, Answer4 is 80 + 180 = 260.
        /// </summary>
        private void FormatA1AudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 80, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(139, 108, 217).ToArgb(); //Answer 1
            shape.Name = "Answer1";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer1",
                LocaleContext = localeContext
            };
        }

        private void FormatA2AudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 140, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(114, 113, 227).ToArgb(); //Answer 2
            shape.Name = "Answer2";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer2",
                LocaleContext = localeContext
            };
        }

        private void FormatA3AudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 200, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(112, 135, 204).ToArgb(); //Answer 3
            shape.Name = "Answer3";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer3",
                LocaleContext = localeContext
            };
        }

        private void FormatA4AudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 260, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(108, 193, 217).ToArgb(); //Answer 4
            shape.Name = "Answer4";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer4",
                LocaleContext = localeContext
            };
        }

        private void FormatA5AudioShape(Shape shape, char localeContext = 'A')
        {
            // Answer5 has its own slot at top 320 but the same fill colour as Answer4 and Answer6,
            // so only position and name distinguish them.
            float top = 320, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(108, 193, 217).ToArgb(); //Answer 4
            shape.Name = "Answer5";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer5",
                LocaleContext = localeContext
            };
        }

        private void FormatA6AudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 380, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(108, 193, 217).ToArgb(); //Answer 4
            shape.Name = "Answer6";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Answer6",
                LocaleContext = localeContext
            };
        }

        /// <summary>
        /// Shares top 10 with the Point, Game and fallback shapes; these contexts do not get
        /// separate vertical slots.
        /// </summary>
        private void FormatFBAudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 10, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(40, 15, 102).ToArgb(); //Fill-in-the-blank
            shape.Name = "FBPoint";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "FBPoint",
                LocaleContext = localeContext
            };
        }

        private void FormatPointAudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 10, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(210, 194, 168).ToArgb(); //Point
            shape.Name = "Point";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Point",
                LocaleContext = localeContext
            };
        }

        /// <summary>
        /// Used for any context FormatShape does not list. It looks and is named like the Point
        /// shape, but its MediaContext is empty rather than the requested name.
        /// </summary>
        private void FormatAudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 10, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(210, 194, 168).ToArgb(); //Point
            shape.Name = "Point";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "",
                LocaleContext = localeContext
            };
        }

        private void FormatGAudioShape(Shape shape, char localeContext = 'A')
        {
            float top = 10, left = -40, width = 40, height = 40;
            shape.Top = top;
            shape.Left = left;
            shape.Width = width;
            shape.Height = height;
            shape.Fill.ForeColor.RGB = Color.FromArgb(155, 114, 255).ToArgb(); //Game
            shape.Name = "Game";
            shape.Tags.Add("NAME", shape.Name);
            var data = new ShapeData(shape)
            {
                MediaContext = "Game",
                LocaleContext = localeContext
            };
        }

        /// <summary>
        /// Opens the recorder modally, passing it the existing audio shape for this context (or
        /// null), the slide, the replace warning, the context name and this instance. A failure
        /// while showing the dialog is logged and the dialog closed.
        /// </summary>
        private void RecordAudio(string audioName, Slide slide, string warning)
        {
            var dialog =
                new RecorderView(GetShapeByNameAndType(slide, audioName, ShapeType.Audio), slide, warning, audioName,
                    this);
            try
            {
                dialog.ShowDialog();
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType());
                dialog.Close();
            }
        }
    }
}
