/*
 * Keeps question groups and Game slides in a valid order in a PowerPoint presentation. A question
 * group is a Question slide followed by its FBPoint slides, one FBQuestion slide and then its
 * FBPoint2 slides, each tagged with the question's QSlideId. The constructor subscribes to add,
 * delete and move notifications from ISlideEvents. Those handlers read the affected slides, sort
 * them by their TYPE tag and pass each one to a per-type method that moves, rebuilds, deletes or
 * undoes slides and shows a warning. ValidateSlideList runs the same per-type methods with
 * exporting set to true, which turns off most dialogs and collects the positions that were
 * repaired. Each handler ends by calling StartEvents so the event source runs again after the
 * handler's own slide edits.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.UI;
using Alchemy.Localization;
using Alchemy.Logging;
using DialogResult = System.Windows.Forms.DialogResult;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// Works directly on the live slide collection and on SlideList caches supplied by the event
    /// source. A method returning true means it found a problem and changed slides, or would have
    /// reported one.
    /// </summary>
    public class SlideOrder
    {
        /// <summary>
        /// Every warning and yes/no question goes through this, so the answers chosen here decide
        /// whether a group is deleted, rebuilt or undone.
        /// </summary>
        private readonly IDialogDisplay _dialog;
        /// <summary>
        /// Read only for the active window's slide selection in GetSlideRange and for the current
        /// slide in ResetQdata; every other call uses the Presentation passed in.
        /// </summary>
        private readonly Application _pp;
        private readonly ISlideEvents _slideEvents;
        /// <summary>
        /// Raised again to this class's subscribers, with the same sender and arguments, each time
        /// the slide events report a duration change.
        /// </summary>
        public event SlideEvents.DurationChangedEventHandler DurationChangedEvent;

        public SlideOrder(Application pp, ISlideEvents slideEvents, IDialogDisplay dialog)
        {
            _pp = pp;
            _slideEvents = slideEvents;

            _dialog = dialog;

            // The three slide handlers share one signature: the presentation, the slides the event
            // concerns and the cache taken before the change.
            _slideEvents.SlideAddedEvent += HandleCopiedSlides;
            _slideEvents.DeletedSlideEvent += HandleDeletedSlides;
            _slideEvents.SlideMovedEvent += HandleMovedSlides;
            _slideEvents.DurationChangedEvent += DurationChanged;
        }

        private void DurationChanged(object sender, DurationChangedEventArgs e)
        {
            DurationChangedEvent?.Invoke(sender, e);
        }

        public void StopEvents()
        {
            _slideEvents.Stop();
        }

        public void StartEvents()
        {
            _slideEvents.Start();
        }

        /// <summary>
        /// Handles each deleted slide by its cached Type. For the three feedback types, nothing
        /// happens when the owning Question slide is also gone, because the group has no anchor
        /// left to repair.
        /// </summary>
        public void HandleDeletedSlides(Presentation pres, SlideList deletedSlides, SlideList slideCache)
        {
            foreach (SlideData slide in deletedSlides)
            {
                switch (slide.Type)
                {
                    case "Question":
                        DeletedQuestion(slide, pres, slideCache);
                        break;
                    case "FBPoint":
                        // This continue skips straight to the next deleted slide, not just out of
                        // the switch.
                        if (!SlideExists(slide.QSlideId, pres)) continue;
                        DeletedFb1(slide, pres);
                        break;
                    case "FBQuestion":
                        if (!SlideExists(slide.QSlideId, pres)) continue;
                        DeletedFbq(slide, pres, slideCache);
                        break;
                    case "FBPoint2": //FBPoint2
                        if (!SlideExists(slide.QSlideId, pres)) continue;
                        DeletedFb2(slide, pres);
                        break;
                    default:
                        break;
                }
            }

            // Runs after every deleted slide has been handled, so the event source starts again
            // only once this method's own undo and delete calls are finished.
            StartEvents();
        }

        /// <summary>
        /// Passing -1 makes ResetFbCnt count the remaining FBPoint2 slides after the question and
        /// store that number as the question's FB2Cnt.
        /// </summary>
        public void DeletedFb2(SlideData si, Presentation pres)
        {
            if (!SlideExists(si.QSlideId, pres)) return;
            ResetFbCnt(si.QSlideId, FbType.Fb2, pres, -1);
        }

        /// <summary>
        /// A deleted FBQuestion breaks its group. Yes removes the rest of the group and resets the
        /// question. No runs UndoDelete until the FBQuestion slide exists again.
        /// </summary>
        public void DeletedFbq(SlideData si, Presentation pres, SlideList slideCache)
        {
            if (!SlideExists(si.QSlideId, pres)) return;

            if (_dialog.YesNoDialog(Translations.GetText("DeleteRemGroupWarning"),
                    Translations.GetText("Warning")) == DialogResult.Yes)
            {
                DeleteRemediationSlides(si.QSlideId, pres, slideCache);
                ClearUndo(pres);
            }
            else
            {
                try
                {
                    UndoDelete(si.SlideId, pres);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType(), LoggingLevel.Error);
                }
            }
        }

        /// <summary>
        /// Deleting an FBPoint from a question whose FBQ flag is set must leave at least one
        /// FBPoint. If none remain, the delete is undone and the user is told. Otherwise the count
        /// found is stored as FB1Cnt. When FBQ is not set, nothing changes.
        /// </summary>
        public void DeletedFb1(SlideData si, Presentation pres)
        {
            var fb1 = new SlideItem(pres.Slides.FindBySlideID(si.QSlideId));
            if (!fb1.FBQ) return;

            // Counted after the delete, so a group that had a single FBPoint now gives 0 and goes
            // to the undo branch.
            var fbCnt = CountFBCnt(si.QSlideId, FbType.Fb1, pres);
            if (fbCnt < 1)
                try
                {
                    UndoDelete(si.SlideId, pres);
                    _dialog.OkayDialog(Translations.GetText("NeedOneRemSlideError"),
                        Translations.GetText("Warning"));
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType(), LoggingLevel.Error);
                }
            else
                ResetFbCnt(si.QSlideId, FbType.Fb1, pres, fbCnt);
        }

        /// <summary>
        /// Only prompts when the question has its FBQ flag set and the pre-delete cache still lists
        /// slides that point at it. Yes deletes those remediation slides. No runs UndoDelete until
        /// the question slide is back.
        /// </summary>
        public void DeletedQuestion(SlideData qsi, Presentation pres, SlideList slideCache)
        {
            var qSlideId = qsi.SlideId;
            if (qsi.FBQ && slideCache.Any(si => qSlideId == si.QSlideId))
                if (_dialog.YesNoDialog(Translations.GetText("DeleteQGroupWarning"),
                        Translations.GetText("Warning")) == DialogResult.Yes)
                {
                    DeleteRemediationSlides(qSlideId, pres, slideCache);
                }
                else
                {
                    try
                    {
                        UndoDelete(qSlideId, pres);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, GetType(), LoggingLevel.Error);
                    }
                }
        }

        /// <summary>
        /// The pasted slides come from the current selection through GetSlideRange, not from
        /// copiedSlideCache. copiedSlideList wraps those same slides as SlideItems so the handlers
        /// can search and update their QSlideIds.
        /// </summary>
        public void HandleCopiedSlides(Presentation pres, SlideList copiedSlideCache, SlideList slideCache)
        {
            var copiedSlidesList = GetSlideRange(pres);
            var copiedSlideList = new SlideList();
            copiedSlideList.AddRange(copiedSlidesList.Select(slide => new SlideItem(slide)));

            if (copiedSlidesList.Count < 1) return;

            // A multi-slide paste that has feedback slides but no Question slide cannot form a
            // valid group. Every pasted slide is deleted and the handler ends at once.
            if (!copiedSlidesList.Any(s => GetSlideType(s) == "Question") && copiedSlidesList.Count > 1)
            {
                if (copiedSlidesList.Any(s =>
                        GetSlideType(s) == "FBQuestion" || GetSlideType(s) == "FBPoint" || GetSlideType(s) == "FBPoint2"))
                {
                    DeleteSlides(copiedSlidesList);
                    _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                        Translations.GetText("Warning"));
                    StartEvents();
                    return;
                }
            }

            // CopyQuestion's return value is added to i so the group slides it already checked are
            // skipped. Example: a question with FB1Cnt 2 and FB2Cnt 0 returns 2, so after i++ the
            // loop resumes at the pasted FBQuestion.
            for (var i = 0; i < copiedSlidesList.Count; i++)
            {
                var slide = copiedSlidesList[i];
                var slideType = slide.Tags["TYPE"];
                switch (slideType)
                {
                    case "BK":
                        break;
                    case "Point":
                    case "Video":
                        MoveCopyToolPoint(slide, pres, CopyMove.Copy);
                        break;
                    case "Game":
                        MoveCopyGame(slide, pres);
                        break;
                    case "Question":
                        // When the pasted group is broken, CopyQuestion deletes every pasted slide
                        // and returns their count, which pushes i past the end and stops the loop.
                        i += CopyQuestion(slide, pres, copiedSlidesList, copiedSlideList);
                        break;
                    case "FBPoint":
                        MoveCopyFb1(slide, pres, copiedSlideList, CopyMove.Copy);
                        break;
                    case "FBQuestion":
                        MoveCopyFbq(slide, pres, CopyMove.Copy, copiedSlideList);
                        break;
                    case "FBPoint2":
                        MoveCopyFb2(slide, pres, copiedSlideList, CopyMove.Copy);
                        break;
                    default:
                        MoveCopyToolPoint(slide, pres, CopyMove.Copy);
                        break;
                }
            }

            StartEvents();
        }

        /// <summary>
        /// Works like HandleCopiedSlides with CopyMove.Move. Slides that break a group are put back
        /// or the group is rebuilt, instead of the slide being deleted.
        /// </summary>
        public void HandleMovedSlides(Presentation pres, SlideList movedSlides, SlideList slideCache)
        {
            // The moved slides are taken from the current selection. The movedSlides argument is
            // the cache the per-type methods use to rebuild groups or restore positions.
            var movedSlidesList = GetSlideRange(pres);
            if (movedSlidesList.Count < 1) return;

            for (var i = 0; i < movedSlidesList.Count; i++)
            {
                var slide = movedSlidesList[i];
                var slideType = slide.Tags["TYPE"];
                switch (slideType)
                {
                    case "BK":
                        break;
                    case "Point":
                    case "Video":
                        MoveCopyToolPoint(slide, pres, CopyMove.Move);
                        break;
                    case "Game":
                        MoveCopyGame(slide, pres);
                        break;
                    case "Question":
                        MoveQuestion(slide, pres, movedSlidesList, movedSlides);
                        break;
                    case "FBPoint":
                        MoveCopyFb1(slide, pres, movedSlides, CopyMove.Move);
                        break;
                    case "FBQuestion":
                        MoveCopyFbq(slide, pres, CopyMove.Move, movedSlides);
                        break;
                    case "FBPoint2":
                        MoveCopyFb2(slide, pres, movedSlides, CopyMove.Move);
                        break;
                    default:
                        MoveCopyToolPoint(slide, pres, CopyMove.Move);
                        break;
                }
            }

            StartEvents();
        }

        /// <summary>
        /// Returns 0-based positions of slides that needed repair. The positions index a snapshot
        /// of the slide list that is taken again whenever a repair restarts the scan.
        /// A repair restarts the scan. A position already recorded does not trigger another
        /// restart, and that is what makes the loop terminate.
        /// </summary>
        public List<int> ValidateSlideList(Presentation pres, SlideList slideList)
        {
            var allSlides = new List<Slide>();
            allSlides.AddRange(pres.Slides.Cast<Slide>());
            var restartValidation = false;
            var invalidSlides = new List<int>();

            // Bounded by both the cached list and the live slide snapshot, so a presentation that
            // has shrunk through deletions is not read past its end.
            for (var i = 0; i < slideList.Count && i < allSlides.Count; i++)
            {
                var slide = allSlides[i];
                switch (slide.Tags["TYPE"])
                {
                    case "Point":
                    case "Video":
                    {
                        if (MoveCopyToolPoint(slide, pres, CopyMove.Move, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "Game":
                    {
                        if (MoveCopyGame(slide, pres, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "Question":
                    {
                        // Copies carry the QSlideId of the slide they came from. Rebinding the
                        // question and its following group slides to its current SlideID first
                        // lets MoveQuestion and QValidator match them.
                        UpdateQID(slide, pres, ref slideList);
                        if (MoveQuestion(slide, pres, allSlides, slideList, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "FBPoint":
                    {
                        if (MoveCopyFb1(slide, pres, slideList, CopyMove.Move, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "FBQuestion":
                    {
                        if (MoveCopyFbq(slide, pres, CopyMove.Move, slideList, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "FBPoint2":
                    {
                        if (MoveCopyFb2(slide, pres, slideList, CopyMove.Move, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                    case "BK":
                        break;
                    default:
                    {
                        if (MoveCopyToolPoint(slide, pres, CopyMove.Move, true))
                        {
                            if (!invalidSlides.Contains(i))
                            {
                                restartValidation = true;
                                invalidSlides.Add(i);
                            }
                        }

                        break;
                    }
                }

                // A repair can move or delete slides, so the snapshot is taken again before the
                // scan goes on.
                if (restartValidation)
                {
                    restartValidation = false;
                    allSlides.Clear();
                    allSlides.AddRange(pres.Slides.Cast<Slide>());
                    i = 0;
                }
            }

            return invalidSlides;
        }

        /// <summary>
        /// The first ValidateSlideList call repairs what it can. Only if it repaired anything is a
        /// second pass run, and only that second pass's positions are reported as errors. Events
        /// are restarted here only when validation fails.
        /// </summary>
        public bool ValidateSlides(Presentation pres, SlideList slideList)
        {
            var isValid = true;
            SetCursor(true);
            if (ValidateSlideList(pres, slideList).Count > 0)
            {
                var invalidSlides = ValidateSlideList(pres, slideList);
                if (invalidSlides.Count > 0)
                {
                    isValid = false;
                    var castErrorMessage = Translations.GetText("CreatorExportError");
                    // Positions are shown 1-based and joined with spaces and commas, with the
                    // trailing comma trimmed. Example: positions 0 and 4 give the message text
                    // followed by " 1, 5".
                    castErrorMessage = invalidSlides.Aggregate(castErrorMessage,
                        (current, i) => current + $" {(i + 1) + ","}").TrimEnd(',');
                    _dialog.OkayDialog(castErrorMessage,
                        Translations.GetText("Error"));
                }
            }

            SetCursor(false);

            // Restart events if not valid
            if (!isValid)
                StartEvents();

            return isValid;
        }

        /// <summary>
        /// The wait cursor while the slides are checked; where WPF is not installed (Mono) there is
        /// no WPF cursor to set.
        /// </summary>
        private static void SetCursor(bool wait)
        {
            try
            {
                SetWpfCursor(wait);
            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }

        /// <summary>
        /// Kept as its own method so that a missing WPF assembly is reported when this method is
        /// compiled. The FileNotFoundException then surfaces at the call inside SetCursor's try
        /// block.
        /// </summary>
        private static void SetWpfCursor(bool wait) => Mouse.OverrideCursor = wait ? Cursors.Wait : Cursors.Arrow;

        /// <summary>
        /// Checks an FBQuestion slide with IsFbqInvalid. An orphaned one, whose question is gone,
        /// is deleted. A pasted copy is deleted as a duplicate. A moved one whose group fails
        /// QValidator gets its group rebuilt from slideList, and the user may then jump to the
        /// question slide.
        /// </summary>
        public bool MoveCopyFbq(Slide slide, Presentation pres, CopyMove cm, SlideList slideList, bool exporting = false)
        {
            if (IsFbqInvalid(slide, pres))
            {
                var qSlideId = GetQSlideId(slide);
                // The group's question no longer exists, so there is no group to rebuild and the
                // slide is removed for both copy and move.
                if (!SlideExists(qSlideId, pres))
                {
                    slide.Delete();
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                            Translations.GetText("Warning"));
                    return true;
                }

                // For a move, nothing happens while QValidator still accepts the question's group.
                // Only a group it rejects with -1 is rebuilt.
                if (cm == CopyMove.Move)
                {
                    var qSlide = pres.Slides.FindBySlideID(GetQSlideId(slide));
                    if (QValidator(qSlide, pres) == -1)
                    {
                        RebuildQuestion(qSlide, slideList);
                        if (!exporting)
                        {
                            if (_dialog.YesNoDialog(Translations.GetText("MoveRemQuestionWarning"),
                                    Translations.GetText("Warning")) ==
                                DialogResult.Yes)
                            {
                                int qsid = GetQSlideId(slide);
                                pres.Slides.FindBySlideID(qsid).Select();
                            }

                            return true;
                        }
                    }
                }
                else
                {
                    // A copied FBQuestion slide that lands in an invalid place is always removed,
                    // because its group already has an FBQuestion slide.
                    slide.Delete();
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("DuplicateRemediationError"),
                            Translations.GetText("Warning"));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false only when the slide sits after a run of FBPoint or FBPoint2 slides sharing
        /// its QSlideId that leads back to a Question slide. Example: Question, FBPoint, FBPoint,
        /// FBQuestion at positions 1 to 4 walks back through 3 and 2 and stops at the Question on
        /// 1.
        /// </summary>
        private bool IsFbqInvalid(Slide slide, Presentation pres)
        {
            var si = new SlideItem(slide);
            var qSlideId = si.QSlideId;
            var index = slide.SlideIndex;

            // A valid FBQuestion needs at least a Question and one FBPoint before it, so any
            // position below 3 fails.
            if (index < 3) return true;

            var nextIsFbq = GetNextType(slide, pres);
            var prevType = GetPrevType(slide, pres);

            if (nextIsFbq == "FBQuestion") return true;
            if (prevType != "FBPoint") return true;

            // Stepping backwards, a slide with a different QSlideId or any type other than
            // FBPoint, FBPoint2 or Question ends the check as invalid.
            do
            {
                index--;
                var previousClass = new SlideItem(pres.Slides[index]);
                if (previousClass.QSlideId != qSlideId) return true;
                switch (previousClass.Type)
                {
                    case "Question":
                        return false;
                    case "FBPoint":
                    case "FBPoint2":
                        break;
                    default:
                        return true;
                }
            } while (index > 0);

            return false;
        }

        /// <summary>
        /// Checks an FBPoint slide after a copy, move or validation. When the question is gone,
        /// only a warning is given and the slide stays. A valid slide makes ResetFbCnt recount
        /// FB1Cnt. An invalid moved slide makes the question group be rebuilt from slideList. An
        /// invalid copied slide is deleted.
        /// </summary>
        public bool MoveCopyFb1(Slide slide, Presentation pres, SlideList slideList, CopyMove cm, bool exporting = false)
        {
            var qSlideId = GetQSlideId(slide);

            if (!SlideExists(qSlideId, pres)) //remediation orphaned
            {
                if (!exporting)
                    _dialog.OkayDialog(Translations.GetText("MoveRemSlideError"),
                        Translations.GetText("Warning"));
                return true;
            }

            if (ValidateFb1(slide, pres))
            {
                ResetFbCnt(qSlideId, FbType.Fb1, pres);
            }
            else
            {
                if (cm == CopyMove.Move)
                {
                    var sqSlide = pres.Slides.FindBySlideID(qSlideId);
                    RebuildQuestion(sqSlide, slideList);
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("MoveRemSlideError"),
                            Translations.GetText("Warning"));
                    return true;
                }

                // Reached only for CopyMove.Copy. The pasted FBPoint breaks the group it landed
                // in, so the copy itself is removed.
                slide.Delete();
                if (!exporting)
                    _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                        Translations.GetText("Warning"));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow as MoveCopyFb1, but checks the slide with ValidateFb2 and recounts FB2Cnt.
        /// </summary>
        public bool MoveCopyFb2(Slide slide, Presentation pres, SlideList slideList, CopyMove cm, bool exporting = false)
        {
            var qSlideId = GetQSlideId(slide);
            if (!SlideExists(qSlideId, pres)) //remediation2 orphaned
            {
                if (!exporting)
                    _dialog.OkayDialog(Translations.GetText("MoveRemSlideError"),
                        Translations.GetText("Warning"));
                return true;
            }

            if (ValidateFb2(slide, pres))
            {
                ResetFbCnt(qSlideId, FbType.Fb2, pres);
            }
            else
            {
                if (cm == CopyMove.Move)
                {
                    var sqSlide = pres.Slides.FindBySlideID(qSlideId);
                    RebuildQuestion(sqSlide, slideList);
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("MoveRemSlideError"),
                            Translations.GetText("Warning"));
                    return true;
                }

                slide.Delete();
                if (!exporting)
                    _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                        Translations.GetText("Warning"));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves the slide out of a Game run above it, or else out of a question group around it.
        /// The moves happen whether or not exporting is set. True is returned only when not
        /// exporting and a move took place, together with the warning.
        /// </summary>
        public bool MoveCopyToolPoint(Slide slide, Presentation pres, CopyMove cm, bool exporting = false)
        {
            if (MoveSlideGameBlock(slide, pres) || MoveSlideQuestionBlock(slide, pres))
            {
                if (!exporting)
                {
                    _dialog.OkayDialog(Translations.GetText("MovePointError"),
                        Translations.GetText("Warning"));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles a pasted Question slide and returns how many following pasted slides the
        /// caller's loop should skip.
        /// </summary>
        public int CopyQuestion(Slide slide, Presentation pres, List<Slide> copiedSlidesList, SlideList passedSlideList)
        {
            var offset = 0;

            if (copiedSlidesList.Count > 1)
            {
                // QValidator gives the number of group slides it found after the question, or -1
                // when the pasted group is incomplete or out of order.
                offset = QValidator(slide, pres);
                if (offset == -1)
                {
                    DeleteSlides(copiedSlidesList);
                    _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                        Translations.GetText("Warning"));
                    return copiedSlidesList.Count;
                }

                // The pasted question has a new SlideID, so its pasted feedback slides are moved
                // over to it before the placement checks.
                UpdateQID(slide, pres, ref passedSlideList);

                // A pasted group that ended up inside a Game run or inside another question's
                // group is warned about and gathered back behind its question.
                if (MoveSlideGameBlock(slide, pres) ||
                    QuestionInQuestionCheck(slide, pres))
                {
                    _dialog.OkayDialog(Translations.GetText("MoveQuestionError"),
                        Translations.GetText("Warning"));
                    RebuildQuestion(slide, passedSlideList);
                }
            }
            else
            {
                // A lone pasted question brings no feedback slides, so ResetQdata clears its
                // counts and its FBQ flag after any move out of a Game run or group.
                if (MoveSlideGameBlock(slide, pres) || MoveSlideQuestionBlock(slide, pres))
                {
                    _dialog.OkayDialog(Translations.GetText("MoveQuestionError"),
                        Translations.GetText("Warning"));
                }

                ResetQdata(slide);
            }

            return offset;
        }

        /// <summary>
        /// For a multi-slide move, a group that QValidator rejects or that now sits inside another
        /// group is rebuilt. A single moved question is first pulled out of any Game run or foreign
        /// group. If its FBQ flag is set, the user then chooses between rebuilding the group behind
        /// it and putting the moved slides back.
        /// </summary>
        public bool MoveQuestion(Slide slide, Presentation pres, List<Slide> movedSlidesList, SlideList slideList,
            bool exporting = false)
        {
            if (movedSlidesList.Count > 1)
            {
                if (QValidator(slide, pres) == -1 ||
                    QuestionInQuestionCheck(slide, pres))
                {
                    RebuildQuestion(slide, slideList);
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("MoveBrokenQuestionError"),
                            Translations.GetText("Warning"));
                    return true;
                }
            }
            else
            {
                if (MoveSlideGameBlock(slide, pres) || QuestionInQuestionCheck(slide, pres))
                {
                    RebuildQuestion(slide, slideList);
                    if (!exporting)
                        _dialog.OkayDialog(Translations.GetText("MoveQuestionError"),
                            Translations.GetText("Warning"));
                    return true;
                }

                // The model is passed into RebuildQuestion so the counts and FBQ flag it writes go
                // to this same instance.
                var si = new SlideModel(slide, "null");
                if (si.FBQ)
                {
                    if (_dialog.YesNoDialog(Translations.GetText("MoveQuestionGroupWarning"),
                            Translations.GetText("Warning")) == DialogResult.Yes)
                    {
                        RebuildQuestion(slide, slideList, si);
                        ClearUndo(pres);
                        return true;
                    }

                    // No was chosen, so each moved slide goes back to the SlideIndex recorded for
                    // it in the cache.
                    RestoreSlideOrder(movedSlidesList, slideList);
                }
            }

            return false;
        }

        /// <summary>
        /// Looks past a Game slide. If any non-Game slide follows it, the slide is moved down to
        /// just before the next Game slide, or to the end of the presentation if none follows.
        /// Example: 6 slides with Game at 2, other types at 3 and 4 and Game at 5 gives max 4, so
        /// the slide moves to 4.
        /// </summary>
        public bool MoveCopyGame(Slide slide, Presentation pres, bool exporting = false)
        {
            var index = slide.SlideIndex + 1;
            var presCount = pres.Slides.Count;
            var found = false;
            var max = presCount;
            for (var i = index; i <= presCount; i++)
            {
                if (GetSlideType(pres.Slides[i]) != "Game" && !found) found = true;
                else if (GetSlideType(pres.Slides[i]) == "Game" & found)
                {
                    max = i - 1;
                    break;
                }
            }

            if (found)
            {
                slide.MoveTo(max);
                if (!exporting)
                    _dialog.OkayDialog(Translations.GetText("MoveGameError"),
                        Translations.GetText("Warning"));
                return true;
            }

            return false;
        }

        /// <summary>
        /// A valid FBPoint has an FBPoint or its own Question directly before it with the same
        /// QSlideId, and an FBPoint or FBQuestion directly after it. The Question slide's own
        /// QSlideId equals its SlideID once UpdateQID or ResetQdata has run, so the first FBPoint
        /// matches it.
        /// </summary>
        public bool ValidateFb1(Slide slide, Presentation pres)
        {
            var qSlideId = GetQSlideId(slide);
            if (!SlideExists(qSlideId, pres)) return false;

            var nextType = GetNextType(slide, pres);
            var prevType = GetPrevType(slide, pres);
            var prevQSlideId = GetPrevQid(slide, pres);

            if (GetSlideType(slide) == "FBPoint")
                if (prevType == "FBPoint" || prevType == "Question")
                    if (GetQSlideId(slide) == prevQSlideId)
                        if (nextType == "FBPoint" || nextType == "FBQuestion")
                            if (GetQSlideId(slide) == prevQSlideId)
                                return true;
            return false;
        }

        /// <summary>
        /// A valid FBPoint2 follows either the FBQuestion slide or another FBPoint2 slide that
        /// carries the same QSlideId.
        /// </summary>
        public bool ValidateFb2(Slide slide, Presentation pres)
        {
            var qSlideId = GetQSlideId(slide);
            if (!SlideExists(qSlideId, pres)) return false;

            var prevType = GetPrevType(slide, pres);

            return (prevType == "FBPoint2" || prevType == "FBQuestion") && qSlideId == GetPrevQid(slide, pres);
        }

        private void DeleteSlides(List<Slide> copiedSlides)
        {
            foreach (var slide in copiedSlides) slide.Delete();
        }

        /// <summary>
        /// Takes the last FBQuestion slide in the list and applies the same position rules as
        /// IsFbqInvalid. Instead of returning a result, it deletes every slide in the list when a
        /// rule fails. Returns at once when the list has no FBQuestion slide.
        /// </summary>
        private void FbqValidator(List<Slide> slides, Presentation pres)
        {
            Slide fbqSlide = null;

            foreach (var slide in slides)
                if (slide.Tags["TYPE"] == "FBQuestion")
                    fbqSlide = slide;

            if (fbqSlide == null) return;
            var si = new SlideItem(fbqSlide);
            var qSlideId = si.QSlideId;
            var index = fbqSlide.SlideIndex;
            if (index < 3)
            {
                DeleteSlides(slides);
                return;
            }

            var nextIsFbq = GetNextType(fbqSlide, pres);
            var prevType = GetPrevType(fbqSlide, pres);

            if (nextIsFbq == "FBQuestion")
            {
                DeleteSlides(slides);
                return;
            }

            if (prevType != "FBPoint")
            {
                DeleteSlides(slides);
                return;
            }

            do
            {
                index--;
                var previousClass = new SlideItem(pres.Slides[index]);
                if (previousClass.QSlideId != qSlideId) DeleteSlides(slides);
                switch (previousClass.Type)
                {
                    case "Question":
                        return;
                    case "FBPoint":
                    case "FBPoint2":
                        break;
                    default:
                        DeleteSlides(slides);
                        break;
                }
            } while (index > 0);
        }

        /// <summary>
        /// Moves the slide up one place at a time while the slide before it is a Game slide, so it
        /// ends up above the whole Game run. Example: Game, Game, Point moves the Point from 3 to 2
        /// to 1. Returns true if it moved at least once.
        /// </summary>
        private bool MoveSlideGameBlock(Slide slide, Presentation pres)
        {
            var keepGoing = true;
            var result = false;

            while (keepGoing)
            {
                var prevType = GetPrevType(slide, pres);

                if (prevType == "Game")
                {
                    if (slide.SlideIndex == 1)
                    {
                        keepGoing = false;
                    }
                    else
                    {
                        result = true;
                        slide.MoveTo(slide.SlideIndex - 1);
                    }
                }
                else
                {
                    keepGoing = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Detects a question that sits between slides of another question group. Returns false on
        /// the first or last slide, or when the slide before it is not a group slide.
        /// </summary>
        private bool QuestionInQuestionCheck(Slide qSlide, Presentation pres)
        {
            if (qSlide.SlideIndex == 1 || qSlide.SlideIndex == pres.Slides.Count) return false;
            if (!IsQGroupSlide(GetPrevType(qSlide, pres))) return false;

            var prevSlideQid = GetQSlideId(pres.Slides[qSlide.SlideIndex - 1]);
            var currentSlideQid = GetQSlideId(qSlide);

            for (var i = qSlide.SlideIndex + 1; i <= pres.Slides.Count; i++)
            {
                var nextSlide = pres.Slides[i];
                var isValidQType = IsQGroupSlide(GetSlideType(nextSlide));
                if (isValidQType)
                {
                    var nextSlideQid = GetQSlideId(nextSlide);
                    // Group slides that belong to this question, or that do not belong to the
                    // group before it, are passed over. The first one that does belong to the
                    // group before it proves the question is nested, and the slide is moved out.
                    if (currentSlideQid == nextSlideQid || prevSlideQid != nextSlideQid) continue;
                    MoveSlideQuestionBlock(qSlide, pres);
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Moves the slide up one place at a time while the slide after it is one of the listed
        /// group types, and stops at position 1. Returns true if any move happened.
        /// </summary>
        private bool MoveSlideQuestionBlock(Slide slide, Presentation pres)
        {
            var keepGoing = true;
            var result = false;

            while (keepGoing)
            {
                var nextType = GetNextType(slide, pres);

                if (nextType == "Q_*" || nextType == "FBPoint" || nextType == "FBPoint2" || nextType == "FBQuestion")
                {
                    if (slide.SlideIndex == 1)
                    {
                        keepGoing = false;
                    }
                    else
                    {
                        result = true;
                        slide.MoveTo(slide.SlideIndex - 1);
                    }
                }
                else
                {
                    keepGoing = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Matches cached entries to live slides by SlideID and moves each matched slide to the
        /// index stored in the cache entry, in cache order.
        /// </summary>
        private void RestoreSlideOrder(List<Slide> movedslides, SlideList slides)
        {
            foreach (var slide in slides)
            foreach (var cs in movedslides)
                if (cs.SlideID == slide.SlideId)
                {
                    cs.MoveTo(slide.SlideIndex);
                    break;
                }
        }

        /// <summary>
        /// Returns how many group slides follow the question in the expected order, or -1 when the
        /// group is broken. Example: FB1Cnt 2 and FB2Cnt 1 with Question, FBPoint, FBPoint,
        /// FBQuestion, FBPoint2 returns 4. With FB2Cnt 0 the FBQuestion is not counted, giving 2.
        /// </summary>
        public int QValidator(Slide qSlide, Presentation pres)
        {
            var index = qSlide.SlideIndex + 1;
            var result = 0;
            var qData = new SlideItem(qSlide);
            var fb1Cnt = qData.FB1Cnt;
            // With no FBPoint slides, only a question without the FBQ flag is valid, with nothing
            // following it to count.
            if (fb1Cnt == 0)
            {
                if (qData.FBQ)
                    return -1;
                else
                    return result;
            }

            var fb2Cnt = qData.FB2Cnt;

            for (var i = 1; i <= fb1Cnt; i++)
            {
                if (index > pres.Slides.Count) return -1;
                var slide = pres.Slides[index];
                if (GetQSlideId(slide) != qData.QSlideId || GetSlideType(slide) != "FBPoint") return -1;
                index++;
                result++;
            }

            if (index > pres.Slides.Count) return -1;
            var nextSlide = pres.Slides[index];
            if (GetSlideType(nextSlide) != "FBQuestion") return -1;
            // The FBQuestion slide's type is checked, but its QSlideId is not compared.
            if (qData.FB2Cnt == 0) return result;
            index++;
            result++;
            for (var i = 1; i <= fb2Cnt; i++)
            {
                if (index > pres.Slides.Count) return -1;
                var slide = pres.Slides[index];
                // A short FBPoint2 run is accepted: the count is cut at the first non-matching
                // slide and the slides counted so far are returned.
                if (GetQSlideId(slide) != qData.QSlideId || GetSlideType(slide) != "FBPoint2")
                {
                    qData.FB2Cnt = i;
                    return result;
                }

                if (i == fb2Cnt)
                    return result + 1;
                index++;
                result++;
            }

            return result;
        }

        /// <summary>
        /// Gathers every slide in slideList whose QSlideId is this question's SlideID and moves
        /// them behind it. FBPoint2 slides are placed first, then the FBQuestion right after the
        /// question, then the FBPoint slides, which gives Question, FBPoints, FBQuestion,
        /// FBPoint2s. FB1Cnt and FB2Cnt are set to the counts found, and FBQ is set when an
        /// FBQuestion is found.
        /// </summary>
        private void RebuildQuestion(Slide qSlide, SlideList slideList, SlideModel qData = null)
        {
            if (qData == null)
                qData = new SlideModel(qSlide, "null");

            var fb1Cnt = 0;
            var fb2Cnt = 0;
            Slide currentSlide = null;

            var fb2Slides = slideList.Where(si => si.QSlideId == qSlide.SlideID).Where(si => si.Type == "FBPoint2");
            foreach (var fb2 in fb2Slides)
            {
                fb2Cnt++;
                if (currentSlide == null) currentSlide = qSlide;
                // MoveTo takes a 1-based index. A slide that starts above the target is moved to
                // the target's own index, because its removal shifts the target up one. Example:
                // question at 5 and slide at 2 gives MoveTo(5), leaving the question at 4 and the
                // slide at 5.
                var slideIndex = fb2.SlideObject.SlideIndex < currentSlide.SlideIndex
                    ? currentSlide.SlideIndex
                    : currentSlide.SlideIndex + 1;
                fb2.SlideObject.MoveTo(slideIndex);
                currentSlide = fb2.SlideObject;
            }

            if (qData.FB2Cnt != fb2Cnt)
                qData.FB2Cnt = fb2Cnt;

            var fbqSlides = slideList.Where(si => si.QSlideId == qSlide.SlideID).Where(si => si.Type == "FBQuestion");
            foreach (var fbq in fbqSlides)
            {
                var slideIndex = fbq.SlideObject.SlideIndex < qSlide.SlideIndex
                    ? qSlide.SlideIndex
                    : qSlide.SlideIndex + 1;
                fbq.SlideObject.MoveTo(slideIndex);
                if (!qData.FBQ) qData.FBQ = true;
            }


            currentSlide = null;
            var fb1Slides = slideList.Where(si => si.QSlideId == qSlide.SlideID).Where(si => si.Type == "FBPoint");
            foreach (var fb1 in fb1Slides)
            {
                fb1Cnt++;
                if (currentSlide == null) currentSlide = qSlide;
                var slideIndex = fb1.SlideObject.SlideIndex < currentSlide.SlideIndex
                    ? currentSlide.SlideIndex
                    : currentSlide.SlideIndex + 1;
                fb1.SlideObject.MoveTo(slideIndex);
                currentSlide = fb1.SlideObject;
            }

            if (qData.FB1Cnt != fb1Cnt)
                qData.FB1Cnt = fb1Cnt;
        }

        /// <summary>
        /// Stores a feedback count on the question's model, as FB1Cnt for Fb1 or FB2Cnt for Fb2.
        /// When fbCnt is -1, it counts first with CountFBCnt.
        /// </summary>
        private void ResetFbCnt(int qSlideId, FbType fbType, Presentation pres, int fbCnt = -1)
        {
            var qData = new SlideModel(pres.Slides.FindBySlideID(qSlideId), "null");
            if (fbCnt == -1) fbCnt = CountFBCnt(qSlideId, fbType, pres);
            var slideType = fbType == FbType.Fb1 ? "FBPoint" : "FBPoint2";
            if (slideType == "FBPoint") qData.FB1Cnt = fbCnt;

            if (slideType == "FBPoint2") qData.FB2Cnt = fbCnt;
        }

        /// <summary>
        /// Counts slides of the given feedback type with this QSlideId from just after the
        /// question. It stops at the first slide that is not a group type. Following Question
        /// groups do not stop it, but their slides are not counted because their QSlideId differs.
        /// </summary>
        private int CountFBCnt(int qSlideId, FbType fbType, Presentation pres)
        {
            var tag = fbType == FbType.Fb1 ? "FBPoint" : "FBPoint2";
            var i = pres.Slides.FindBySlideID(qSlideId).SlideIndex + 1;
            var result = 0;
            for (var j = i; j <= pres.Slides.Count; j++)
            {
                var next = new SlideItem(pres.Slides[j]);
                if (next.Type == tag && next.QSlideId == qSlideId)
                    result++;
                if (!IsQGroupSlide(next.Type))
                    break;
            }

            return result;
        }

        /// <summary>
        /// After a copy, the question's stored QSlideId can differ from its actual SlideID. It then
        /// rewrites the question and the run of group slides after it that still carry the old id,
        /// both in slideList and in each slide's model. The list object itself is never replaced.
        /// </summary>
        private void UpdateQID(Slide qSlide, Presentation pres, ref SlideList slideList)
        {
            var si = new SlideModel(qSlide, "null");
            var qSlideId = si.QSlideId;
            var newSlideId = qSlide.SlideID;

            if (qSlideId == newSlideId) return;
            si.QSlideId = qSlide.SlideID;

            var i = qSlide.SlideIndex + 1;

            var hasProcessedFbq = false;

            for (var j = i; j <= pres.Slides.Count; j++)
            {
                var slide = pres.Slides[j];
                var type = GetSlideType(slide);

                // The walk ends at another Question, at a slide of another group, at a non-group
                // type, or at anything but FBPoint2 once the FBQuestion has been passed.
                if (type == "Question" ||
                    GetQSlideId(slide) != qSlideId ||
                    type != "FBPoint" && type != "FBPoint2" && type != "FBQuestion" && type != "Q_*"
                    || (hasProcessedFbq && type != "FBPoint2"))
                    break;
                foreach (var model in slideList.Where(item => item.SlideId == slide.SlideID))
                    model.QSlideId = newSlideId;
                var simodel = new SlideModel(slide, "null");
                simodel.QSlideId = newSlideId;

                if (type == "FBQuestion")
                    hasProcessedFbq = true;
            }
        }

        /// <summary>
        /// Deletes every slide the cache ties to the question, except the question itself, that
        /// still exists. It then resets the question's data if the question is still present, and
        /// calls ClearUndo.
        /// </summary>
        private void DeleteRemediationSlides(int qSlideId, Presentation pres, SlideList slideCache)
        {
            var fbSlideQ = new SlideList();
            fbSlideQ.AddRange(slideCache.Where(si => qSlideId == si.QSlideId));
            // The question's own cache entry also carries its own id as QSlideId, so it is
            // filtered out here to keep the question slide.
            var fbSlideR = fbSlideQ.Where(si => qSlideId != si.SlideId);

            // remove all remediation slides
            foreach (var model in fbSlideR)
            {
                Slide slide = null;
                if (SlideExists(model.SlideId, pres))
                    slide = pres.Slides.FindBySlideID(model.SlideId);
                if (slide != null)
                    slide.Delete();
            }

            if (SlideExists(qSlideId, pres))
                ResetQdata(pres.Slides.FindBySlideID(qSlideId));

            ClearUndo(pres);
        }

        /// <summary>
        /// Clears the group data on a Question slide: both counts are set to zero, FBQ to false,
        /// and QSlideId to the slide's own SlideID.
        /// </summary>
        private void ResetQdata(Slide qSlide)
        {
            var qData = new SlideModel(qSlide, "null");
            var isSelected = qSlide.Equals(SlideMedia.GetCurrentSlide(_pp));
            var index = qSlide.SlideNumber;
            var toSlideId = 1;
            Slide blankSlide = null;
            // When the question is the current slide, the selection moves off it while its data is
            // written. It goes to slide 1, or to the next slide when the question is first. When
            // the question is the only slide, a temporary blank slide is added.
            if (isSelected)
            {
                if (index != 1)
                    qSlide.Application.ActivePresentation.Slides[toSlideId].Select();
                else if (index < qSlide.Application.ActivePresentation.Slides.Count)
                {
                    toSlideId = index + 1;
                    qSlide.Application.ActivePresentation.Slides[toSlideId].Select();
                }
                else
                {
                    blankSlide = qSlide.Application.ActivePresentation.Slides.Add(1, PpSlideLayout.ppLayoutBlank);
                    blankSlide.Select();
                }
            }

            qData.FB1Cnt = 0;
            qData.FB2Cnt = 0;
            qData.FBQ = false;
            qData.QSlideId = qSlide.SlideID;
            // The temporary blank slide, if one was added, is deleted and the question is selected
            // again.
            if (isSelected)
            {
                blankSlide?.Delete();
                qSlide.Select();
            }
        }

        /// <summary>
        /// Reads the QSlideId stored on the slide through a new SlideItem.
        /// </summary>
        public static int GetQSlideId(Slide slide)
        {
            var slideData = new SlideItem(slide);
            return slideData.QSlideId;
        }

        /// <summary>
        /// Returns 0 for the first slide, which has nothing before it.
        /// </summary>
        public int GetPrevQid(Slide slide, Presentation pres)
        {
            if (slide.SlideIndex > 1)
                return GetQSlideId(pres.Slides[slide.SlideIndex - 1]);
            return 0;
        }

        /// <summary>
        /// Scans the tags by name and returns the string "null" when the slide has no TYPE tag.
        /// </summary>
        public static string GetSlideType(Slide slide)
        {
            var result = "null";
            for (var i = 1; i <= slide.Tags.Count; i++)
                if (slide.Tags.Name(i) == "TYPE")
                    result = slide.Tags.Value(i);
            return result;
        }

        /// <summary>
        /// On the first slide it returns the slide's own TYPE. Callers such as MoveSlideGameBlock
        /// check position 1 separately.
        /// </summary>
        public string GetPrevType(Slide slide, Presentation pres)
        {
            if (slide.SlideIndex > 1)
                return pres.Slides[slide.SlideIndex - 1].Tags["TYPE"];
            return slide.Tags["TYPE"];
        }

        /// <summary>
        /// Returns an empty string for the last slide.
        /// </summary>
        public string GetNextType(Slide slide, Presentation pres)
        {
            var result = "";
            if (slide.SlideIndex < pres.Slides.Count)
                result = pres.Slides[slide.SlideIndex + 1].Tags["TYPE"];
            return result;
        }

        /// <summary>
        /// Compares every slide's SlideID in turn, so each call walks the whole presentation.
        /// </summary>
        public bool SlideExists(int slideId, Presentation pres)
        {
            return pres.Slides.Cast<Slide>().Any(slide => slide.SlideID == slideId);
        }

        /// <summary>
        /// These four types make up a question group. CountFBCnt and QuestionInQuestionCheck use
        /// them to tell where a group ends.
        /// </summary>
        public static bool IsQGroupSlide(string type)
        {
            return type == "FBQuestion" || type == "FBPoint" || type == "FBPoint2" || type == "Question";
        }

        public static bool IsQGroupSlide(Slide slide)
        {
            return IsQGroupSlide(GetSlideType(slide));
        }

        /// <summary>
        /// Returns the slides selected in the active window, or every slide in the presentation
        /// when the selection has no slide range.
        /// </summary>
        public List<Slide> GetSlideRange(Presentation pres)
        {
            SlideRange copiedSlides;
            var copiedSlidesList = new List<Slide>();

            if (_pp.ActiveWindow.Selection.SlideRange != null)
            {
                copiedSlides = _pp.ActiveWindow.Selection.SlideRange;
                copiedSlidesList.AddRange(copiedSlides.Cast<Slide>());
            }
            else
            {
                copiedSlidesList.AddRange(pres.Slides.Cast<Slide>());
            }

            return copiedSlidesList;
        }

        /// <summary>
        /// Executes the command-bar control with id 128 again and again until a slide with this
        /// SlideID exists. Any exception ends the loop and is logged.
        /// </summary>
        public void UndoDelete(int slideId, Presentation pres)
        {
            try
            {
                while (!SlideExists(slideId, pres))
                    pres.Application.CommandBars.FindControl(Type.Missing, 128, Type.Missing, Type.Missing).Execute();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }

        /// <summary>
        /// Builds a fresh cache from the presentation. The answer check runs only when the order
        /// check passes, because of the short-circuit &amp;&amp;.
        /// </summary>
        public bool ValidateList(Presentation pres)
        {
            var list = new SlideList();
            list.BuildSlideCache(pres);
            return ValidateSlides(pres, list) && ValidateNoAnswers(pres, list);
        }

        /// <summary>
        /// Lists graded Question and FBQuestion slides whose Ans value is outside 1 to 4. An empty
        /// cache fails outright.
        /// </summary>
        private bool ValidateNoAnswers(Presentation pres, SlideList slideList)
        {
            var allSlides = new List<Slide>();
            var result = true;
            var noAnswers = new List<int>();
            allSlides.AddRange(pres.Slides.Cast<Slide>());
            if (slideList.Count < 1) return false;

            for (var i = 0; i < slideList.Count && i < allSlides.Count; i++)
            {
                var slide = allSlides[i];
                if (slide.Tags["TYPE"] == "Question" || slide.Tags["TYPE"] == "FBQuestion")
                {
                    var si = new SlideItem(allSlides[i]);
                    if (si.Graded)
                        if (si.Ans < 1 || si.Ans > 4)
                            noAnswers.Add(si.SlideIndex);
                }
            }

            if (noAnswers.Count > 0)
            {
                // The positions come from each SlideItem's SlideIndex. Example: slides 3 and 7
                // give "# 3, # 7" in the formatted message.
                var questions = $"# {string.Join(", # ", noAnswers.ToArray())}";
                _dialog.OkayDialog(string.Format(Translations.GetText("CorrectAnswerError"), questions),
                    Translations.GetText("SelectCorrectAnswer"));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Assigns the first slide's background colour to itself 26 times (loopCnt 0 to 25), which
        /// leaves the colour unchanged. A failure on one pass is logged and the loop goes on.
        /// </summary>
        private void ClearUndo(Presentation pres)
        {
            for (var loopCnt = 0; loopCnt <= 25; loopCnt++)
                try
                {
                    pres.Slides[1].Background.Fill.BackColor.RGB = pres.Slides[1].Background.Fill.BackColor.RGB;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType(), LoggingLevel.Error);
                }
        }

        /// <summary>
        /// Copy makes the MoveCopy methods delete a pasted slide that breaks a group. Move makes
        /// them rebuild the group or put slides back.
        /// </summary>
        public enum CopyMove
        {
            Copy,
            Move
        }

        /// <summary>
        /// Chooses which tag CountFBCnt counts and which count ResetFbCnt writes: Fb1 for FBPoint
        /// and FB1Cnt, Fb2 for FBPoint2 and FB2Cnt.
        /// </summary>
        private enum FbType
        {
            Fb1,
            Fb2
        }
    }
}
