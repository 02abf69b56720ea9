/*
 * Keeps a SlideList cache in step with the active PowerPoint presentation by polling it from a
 * dedicated STA thread. It raises events when slides are added, deleted or reordered and when new
 * shapes appear on the current slide, and it reports the total duration after each rebuild. Start
 * launches PresWatch on a new thread; its first pass applies the pending change named by
 * _buildCacheContext to the cache, then it polls every 400 ms. On an added, deleted or moved slide
 * the loop fires the event and returns, ending the thread, and the Fire methods set the context
 * (fresh for a move) so the next Start applies that change. _addedSlides, _deletedSlides and
 * _movedSlides carry the detected slides from the poll to that next first pass.
 */
using Alchemy.Logging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;

namespace SeltaBex.SlideControl
{
    /// <summary>
    ///     Provides a copy of a PowerPoint presentation's slide collection with OnSlideAdded and OnSlideDeleted events.
    ///     Provides a public SlideCache collection that is always representative of the live state of the presented
    ///     PowerPoint presentation.
    /// </summary>
    public class SlideEvents : IMessageFilter, ISlideEvents
    {
        #region Constructor

        /// <summary>
        /// The constructor only prepares state and nothing is watched until Start; the cache starts
        /// empty with a fresh context, so the first PresWatch pass builds it from the whole
        /// presentation.
        /// </summary>
        public SlideEvents(Application pp, CultureInfo uIlocale)
        {
            _pp = pp;
            _uIlocale = uIlocale;

            // Sets the culture of the constructing thread only; PresWatch sets it again on its own
            // thread, since a new thread does not take this thread's culture.
            Thread.CurrentThread.CurrentCulture = uIlocale;
            Thread.CurrentThread.CurrentUICulture = uIlocale;

            _buildCacheContext = BuildCacheContext.fresh; // build cache from scratch
            _slideCache = new SlideList();
            _deletedSlides = new SlideList();
            _addedSlides = new SlideList();
            _movedSlides = new SlideList();
        }

        #endregion

        #region private fields

        private readonly Application _pp;
        /// <summary>
        /// Written by Stop from the caller's thread and read by the watch loop, so it is volatile
        /// to make the loop see the change on its next check.
        /// </summary>
        private volatile bool _cancel;

        private readonly CultureInfo _uIlocale;

        /// <summary>
        /// The loop keeps running only while this still refers to it, so Stop nulling it or Start
        /// replacing it ends an older loop even if Stop's Join timed out.
        /// </summary>
        private Thread _staThread;

        #endregion

        #region main methods for watching the PowerPoint application

        /// <summary>
        /// Runs on the STA thread made by Start. The first pass applies the pending add or delete
        /// to the cache, then the loop polls the active presentation every 400 ms until _cancel is
        /// set or _staThread no longer refers to this thread.
        /// </summary>
        private void PresWatch()
        {
            try
            {
                // The message filter belongs to the calling thread, so it is registered here,
                // where the calls into PowerPoint are made.
                RegisterFilter();

                Thread.CurrentThread.CurrentCulture = _uIlocale;
                Thread.CurrentThread.CurrentUICulture = _uIlocale;

                // A COMException here falls to the outer catch and ends the thread without
                // polling.
                Presentation currentPres = _pp.ActivePresentation;

                #region build new slideCache - first iteration

                if (!_slideCache.IsBuildingCache)
                {
                    // The add context is set by FireSlideAddedEvent just before the previous loop
                    // returned; _addedSlides is recomputed against the cache as it is now, without
                    // firing again, so BuildSlideCache inserts only what is still missing.
                    if (_buildCacheContext == BuildCacheContext.add)
                    {
                        ManageSlideAddedEvent(currentPres, _slideCache, false);
                    }

                    if (_buildCacheContext == BuildCacheContext.delete)
                    {
                        // Same for delete: _deletedSlides is refilled from the current cache and
                        // no event fires.
                        ManageSlideDeletedEvent(currentPres, _slideCache, false);
                    }

                    // Applies the change for the current context, or rebuilds everything for
                    // fresh, then reports the duration.
                    BuildSlideCache(currentPres);
                }

                #endregion

                while (_cancel == false && _staThread == Thread.CurrentThread)
                {
                    #region watch slide collection and add/delete slides if needed

                    try
                    {
                        // Checks are skipped while SlideList.BuildSlideCache has IsBuildingCache
                        // set.
                        if (!_slideCache.IsBuildingCache)
                        {
                            Slide currentSlide = SlideMedia.GetCurrentSlide(_pp);

                            // Switching to another presentation discards the cache and rebuilds it
                            // from the newly active one.
                            if (currentPres != _pp.ActivePresentation)
                            {
                                currentPres = _pp.ActivePresentation;
                                _buildCacheContext = BuildCacheContext.fresh;

                                _slideCache.BuildSlideCache(currentPres);
                                DurationChangedEvent?.Invoke(this, new DurationChangedEventArgs
                                    {DurationMs = DurationMs});
                            }

                            #region change in number of slides. Or change around. Or shape changes.

                            // Checks run in this order: fewer slides, more slides, same count in a
                            // different order, then new shapes on the current slide. Each test
                            // rechecks the active presentation, since it can change during the
                            // poll.
                            if (currentPres.Slides.Count < _slideCache.Count && _cancel == false &&
                                currentPres == _pp.ActivePresentation)
                            {
                                ManageSlideDeletedEvent(currentPres, _slideCache);
                                // Returning ends this thread with the deleted items still cached;
                                // they are removed on the first pass of the next Start, which
                                // reads the delete context FireDeletedSlideEvent set.
                                return;
                            }
                            else if (currentPres.Slides.Count > _slideCache.Count && _cancel == false &&
                                     currentPres == _pp.ActivePresentation)
                            {
                                ManageSlideAddedEvent(currentPres, _slideCache);
                                // As with deletion, the new slides are inserted into the cache on
                                // the next Start's first pass.
                                return;
                            }
                            else if (currentPres.Slides.Count == _slideCache.Count &&
                                     currentPres == _pp.ActivePresentation &&
                                     ManageSlideMovedEvent(currentPres, _slideCache))
                            {
                                // ManageSlideMovedEvent has already trimmed the cache and fired;
                                // the fresh context it set makes the next Start rebuild the whole
                                // cache.
                                return;
                            }
                            else if (currentPres == _pp.ActivePresentation && _cancel == false &&
                                     CheckShapes(_slideCache, currentSlide) != null)
                            {
                                // A shape change keeps the thread running: the cache is rebuilt in
                                // place so the new shape IDs are known on the next poll and the
                                // shape events are not raised again.
                                _buildCacheContext = BuildCacheContext.fresh;
                                _slideCache.BuildSlideCache(currentPres);
                                DurationChangedEvent?.Invoke(this, new DurationChangedEventArgs
                                    {DurationMs = DurationMs});
                            }

                            #endregion
                        }

                        // The sleep is skipped when the presentation changed or cancel is set, so
                        // the loop condition is rechecked at once; an exception earlier in the
                        // pass also skips it.
                        if (currentPres == _pp.ActivePresentation && _cancel == false)
                            Thread.Sleep(400);
                    }
                    catch (ThreadAbortException)
                    {
                        // ResetAbort stops the runtime rethrowing the abort at the end of the
                        // catch, so the thread ends by returning.
                        Thread.ResetAbort();
                        return;
                    }

                    #region common exceptions caused by presentation shenanigans. It happens. Move on.

                    catch (Exception)
                    {
                    }

                    #endregion

                    #endregion
                }
            }
            catch (ThreadAbortException)
            {
                // Covers an abort raised outside the loop, such as during the first pass.
                Thread.ResetAbort();
            }
            catch (COMException)
            {
            }
        }
        
        /// <summary>
        /// Returns the cache item of the given slide when it holds a shape the cache does not know,
        /// otherwise null. Shape events fire once for all new shapes on the slide.
        /// </summary>
        private SlideList CheckShapes(SlideList slideList, Slide slide)
        {
            var rSlideList = new SlideList();

            if (slide == null) return null;

            var builCache = false;
            // First throws when the slide's ID is not cached; the exception reaches the loop's
            // catch in PresWatch and the next poll tries again.
            SlideItem slChk = slideList.First(sI => sI.SlideId == slide.SlideID);

            if (_cancel) return null;

            foreach (Shape shape in slide.Shapes)
            {
                if (_cancel) return null;

                // Only shapes now on the slide are looked up, so a shape removed from the slide
                // does not trigger anything here.
                if (!slChk.ShapeIDs.Contains(shape.Id))
                {
                    builCache = true;
                    ManageShapeAddedEvents(slide, slChk.ShapeIDs);
                    rSlideList.Add(slChk);
                    // One unknown shape is enough: ManageShapeAddedEvents scans the whole slide
                    // itself, so breaking here fires the events once rather than once per new
                    // shape.
                    break;
                }
            }

            return builCache ? rSlideList : null;
        }

        /// <summary>
        /// Reports a difference in either direction: true when the slide is not cached, when it has
        /// a shape ID the cache lacks, or when the cache lists an ID no longer on the slide. Cached
        /// [4,7] against slide [4,9] gives true through 9; cached [4,7] against [7,4] gives false,
        /// since order is ignored.
        /// </summary>
        private bool CheckShapes(Slide slide)
        {
            if (slide == null) return false;

            var slideItem = _slideCache.FirstOrDefault(x => x.SlideId == slide.SlideID);

            if (slideItem == null)
            {
                return true;
            }
            
            var cacheSlideShapeIds = slideItem.ShapeIDs;
            var slideShapesIds = slide.Shapes.OfType<Shape>().Select(x => x.Id).ToList();

            return slideShapesIds.Any(x => !cacheSlideShapeIds.Contains(x)) ||
                   cacheSlideShapeIds.Any(x => !slideShapesIds.Contains(x));
        }

        /// <summary>
        /// Walks the presentation's slide IDs against the cache with two indexes: a match advances
        /// j, a mismatch records the presentation's slide as moved and removes the cache entry at
        /// j. Each step either removes one entry or advances j, so with equal counts j stays inside
        /// the shrinking cache. Cache [1,2,3] against presentation [2,1,3] records 2 and 1 as moved
        /// and leaves the cache as [3].
        /// </summary>
        private bool ManageSlideMovedEvent(Presentation pres, SlideList slideList)
        {
            _movedSlides.Clear();
            var slideMoved = false;
            // Clone the cache for the event arguments.
            var copyOfCache = new SlideList();
            // The snapshot is taken before the walk trims the cache; handlers receive it as the
            // affected slides and the trimmed cache as the cache.
            copyOfCache.AddRange(slideList);
            var presSlideIdsMs = pres.Slides.Cast<Slide>().Select(slide => slide.SlideID).ToList();
            for (int i = 0, j = 0; i < presSlideIdsMs.Count; i++)
            {
                if (presSlideIdsMs[i] != slideList[j].SlideId)
                {
                    _movedSlides.Add(new SlideItem(pres.Slides.FindBySlideID(presSlideIdsMs[i])));
                    slideList.RemoveAt(j);
                    slideMoved = true;
                }
                else
                {
                    j++;
                }
            }

            if (!_slideMovedFired & slideMoved)
            {
                FireSlideMovedEvent(pres, copyOfCache, slideList);
            }

            // FireSlideMovedEvent sets the flag and this line clears it before returning, so each
            // call starts with it false.
            _slideMovedFired = false;
            return slideMoved;
        }

        /// <summary>
        /// Collects presentation slides whose IDs are absent from the cache, in presentation order;
        /// with fireEvent false only _addedSlides is refreshed for the first pass of PresWatch.
        /// </summary>
        private void ManageSlideAddedEvent(Presentation pres, SlideList slideList, bool fireEvent = true)
        {
            // Cleared first so slides from an earlier detection are not inserted twice.
            _addedSlides.Clear();
            var psIds = pres.Slides.Cast<Slide>().Select(slide => slide.SlideID).ToList();
            var psIdIndeces = psIds
                .Where(psids => (slideList.All(si => si.SlideId != psids))).ToList();
            foreach (var index in psIdIndeces)
                _addedSlides.Add(new SlideItem(pres.Slides.FindBySlideID(index)));
            if (fireEvent) FireSlideAddedEvent(pres, _addedSlides, slideList);
        }

        /// <summary>
        /// Collects cached items whose IDs no longer occur in the presentation, keeping cache
        /// order.
        /// </summary>
        private void ManageSlideDeletedEvent(Presentation pres, SlideList slideList, bool fireEvent = true)
        {
            _deletedSlides.Clear();
            var presSlideIds = pres.Slides.Cast<Slide>().Select(slide => slide.SlideID).ToList();

            // The items added are the cache's own instances, which lets BuildSlideCache take them
            // out of the cache with Remove.
            _deletedSlides.AddRange(slideList.Select(si => new {si, slideId = si.SlideId}).Select(a =>
                    new
                    {
                        add = presSlideIds.All(presSlideId => presSlideId != a.slideId),
                        a
                    })
                .Where(a => a.add)
                .Select(a => a.a.si));


            if (fireEvent) FireDeletedSlideEvent(pres, _deletedSlides, slideList);
        }

        /// <summary>
        /// Sorts shapes whose IDs are absent from shapeIDs into three independent lists and fires
        /// one event per non-empty list. Non-msoMedia shapes go to the general list; audio and
        /// video follow ShapeData's classification, so a non-media shape classed as audio would
        /// land in two lists.
        /// </summary>
        private void ManageShapeAddedEvents(Slide slide, List<int> shapeIDs)
        {
            var addedShapes = new List<Shape>();
            var addedAudio = new List<Shape>();
            var addedVideo = new List<Shape>();

            foreach (Shape shape in slide.Shapes)
            {
                if (shape.Type != MsoShapeType.msoMedia && !shapeIDs.Contains(shape.Id))
                    addedShapes.Add(shape);

                if (ShapeData.GetShapeType(shape) == Constants.ShapeType.Audio && !shapeIDs.Contains(shape.Id))
                    addedAudio.Add(shape);

                if (ShapeData.GetShapeType(shape) == Constants.ShapeType.Video && !shapeIDs.Contains(shape.Id))
                    addedVideo.Add(shape);
            }

            if (addedShapes.Count > 0) FireShapeAddedEvent(slide, addedShapes);
            if (addedAudio.Count > 0) FireAudioAddedEvent(slide, addedAudio);
            if (addedVideo.Count > 0) FireVideoAddedEvent(slide, addedVideo);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised on the watch thread, not on the thread that called Start.
        /// </summary>
        public event SlideEventHandler SlideAddedEvent;

        public event SlideEventHandler DeletedSlideEvent;

        public event SlideEventHandler SlideMovedEvent;

        public event ShapeAddedEventHandler ShapeAddedEvent;

        public event ShapeAddedEventHandler VideoAddedEvent;

        public event ShapeAddedEventHandler AudioAddedEvent;

        /// <summary>
        /// Raised after every cache rebuild with the DurationMs value at that time, whether or not
        /// it changed.
        /// </summary>
        public event DurationChangedEventHandler DurationChangedEvent;

        /// <summary>
        /// References are refreshed before summing, so each read calls into PowerPoint for every
        /// cached slide. Any Game slide adds one 30-second allowance however many there are: 120000
        /// ms of slides including two Game slides gives 150000 ms.
        /// </summary>
        public double DurationMs
        {
            get
            {
                _slideCache.UpdateReferences(_pp.ActivePresentation);
                var durationMs = _slideCache.DurationMs;
                if (_slideCache.Any(x => x.Type == "Game"))
                {
                    durationMs += GAME_INTRO_OUTRO_MS;
                }

                return durationMs;
            }
        }
        // Indicates that slide move has been processed in cache by watching thread
        private bool _slideMovedFired;

        // regular and deleted slides on the PowerPoint presentation
        private readonly SlideList _slideCache;            // representative of the state of the _pp presentation 
        // and the slides managed by QuateTro
        private readonly SlideList _deletedSlides;
        /// <summary>
        /// Filled by ManageSlideAddedEvent and read by the add case of BuildSlideCache;
        /// SlideAddedEvent handlers receive this same instance.
        /// </summary>
        private readonly SlideList _addedSlides;
        /// <summary>
        /// Filled by ManageSlideMovedEvent and read only by the move case of BuildSlideCache.
        /// </summary>
        private readonly SlideList _movedSlides;
        private static readonly double GAME_INTRO_OUTRO_MS = new TimeSpan(0, 0, 30).TotalMilliseconds;

        // identifies what kind of focus is needed on the next pass. most resource intensive focus is 'fresh'
        // this fresh context is used on application start-up
        private BuildCacheContext _buildCacheContext;

        /// <summary>
        /// Names the cache work of PresWatch's first pass: add inserts _addedSlides, delete removes
        /// _deletedSlides, move reinserts _movedSlides, and fresh, handled by the default case of
        /// BuildSlideCache, rebuilds from scratch.
        /// </summary>
        public enum BuildCacheContext
        {
            add,
            delete,
            fresh,
            move
        }

        /// <summary>
        /// affectedSlides holds the added or deleted items, or for a move the cache as it was
        /// before the move; slideCache is the live cache.
        /// </summary>
        public delegate void SlideEventHandler(Presentation pres, SlideList affectedSlides, SlideList slideCache);

        public delegate void ShapeAddedEventHandler(Slide slide, IList<Shape> shapes);

        public delegate void DurationChangedEventHandler(object sender, DurationChangedEventArgs e);
        
        private void FireShapeAddedEvent(Slide slide, IList<Shape> shapeList)
        {
            ShapeAddedEvent?.Invoke(slide, shapeList);
        }

        private void FireAudioAddedEvent(Slide slide, IList<Shape> shapeList)
        {
            AudioAddedEvent?.Invoke(slide, shapeList);
        }

        private void FireDeletedSlideEvent(Presentation pres, SlideList deletedSlides, SlideList slideCache)
        {
            // Set before invoking, so Start() called from here on picks up the delete context.
            _buildCacheContext = BuildCacheContext.delete;
            DeletedSlideEvent?.Invoke(pres, deletedSlides, slideCache);
        }

        private void FireSlideAddedEvent(Presentation pres, SlideList addedSlides, SlideList slideCache)
        {
            _buildCacheContext = BuildCacheContext.add;
            SlideAddedEvent?.Invoke(pres, addedSlides, slideCache);
        }

        private void FireVideoAddedEvent(Slide slide, IList<Shape> shapeList)
        {
            VideoAddedEvent?.Invoke(slide, shapeList);
        }

        private void FireSlideMovedEvent(Presentation pres, SlideList movedSlides, SlideList slideCache)
        {
            // A move resets the context to fresh, so the next Start rebuilds the whole cache
            // rather than reinserting _movedSlides.
            _buildCacheContext = BuildCacheContext.fresh;
            _slideMovedFired = true;
            SlideMovedEvent?.Invoke(pres, movedSlides, slideCache);
        }

        #endregion
        
        #region Method wrapper for PresWatch Thread

        /// <summary>
        /// Signals the loop, wakes it if sleeping, waits up to 500 ms and then drops the thread
        /// reference whether or not the thread exited.
        /// </summary>
        public void Stop()
        {
            _cancel = true;

            if (_staThread != null)
            {
                if (_staThread.ThreadState == ThreadState.Unstarted)
                    _staThread.Abort();

                // Interrupt makes the 400 ms sleep throw ThreadInterruptedException; the loop's
                // catch swallows it and the loop condition then sees _cancel.
                if (_staThread.ThreadState == ThreadState.WaitSleepJoin)
                    _staThread.Interrupt();

                _staThread.Join(500);
            }

            _staThread = null;
        }

        public void Start()
        {
            // Restarts with whatever context the last Fire method or Start call left.
            Start(_buildCacheContext);
        }

        public void Start(BuildCacheContext buildCacheContext)
        {
            _buildCacheContext = buildCacheContext;

            // A running thread is stopped and Start() called again, which now finds _staThread
            // null and creates a thread with the context stored above; a failing Stop takes the
            // same path.
            if (_staThread != null && _staThread.IsAlive)
            {
                try
                {
                    Stop();
                }
                catch (Exception)
                {
                    Start();
                    return;
                }

                Start();
                return;
            }

            // Reset only for the new thread, since Stop set it.
            _cancel = false;

            _staThread = new Thread(PresWatch);
            // STA is needed for CoRegisterMessageFilter, which PresWatch calls on this thread.
            _staThread.SetApartmentState(ApartmentState.STA);
            _staThread.Start();
        }

        #endregion

        #region Methods for rebuilding cache for some slide types

        /// <summary>
        /// Used when an FBQuestion, FBPoint or FBPoint2 slide is deleted: the cached item for the
        /// slide its QSlideId names is replaced by a new SlideItem read from the presentation;
        /// nothing happens when that ID is not cached.
        /// </summary>
        private void UpdateQuestionSlideData(int qSlideId, Presentation pres)
        {
            if (_slideCache.Any(si => si.SlideId == qSlideId))
            {
                var newSlideItem = new SlideItem(pres.Slides.FindBySlideID(qSlideId));
                for (var i = 0; i < _slideCache.Count; i++)
                {
                    if (_slideCache[i].SlideId != qSlideId) continue;
                    _slideCache[i] = newSlideItem;
                    break;
                }
            }
        }

        private void BuildSlideCache(Presentation pres)
        {
            try
            {
                switch (_buildCacheContext)
                {
                    case BuildCacheContext.delete:
                        // The count guard skips removal once the presentation no longer has fewer
                        // slides than the cache.
                        if (pres.Slides.Count < _slideCache.Count)
                        {
                            foreach (var delSlide in _deletedSlides)
                            {
                                if (delSlide.Type.Equals("FBQuestion") ||
                                    delSlide.Type.Equals("FBPoint") ||
                                    delSlide.Type.Equals("FBPoint2"))
                                {
                                    UpdateQuestionSlideData(delSlide.QSlideId, pres);
                                }

                                // Remove matches the same instances ManageSlideDeletedEvent took
                                // from the cache.
                                _slideCache.Remove(delSlide);
                            }
                        }

                        break;
                    case BuildCacheContext.add:
                        if (pres.Slides.Count > _slideCache.Count)
                        {
                            foreach (var addedSlide in _addedSlides)
                            {
                                // Items go in presentation order, so each SlideIndex - 1 is
                                // already the final position: with cache [A,C] and added B at
                                // SlideIndex 2 and D at 4, B goes to 1 and D to 3, giving
                                // [A,B,C,D]. A new SlideItem is built from the live slide rather
                                // than reusing the detected one.
                                _slideCache.Insert(addedSlide.SlideIndex - 1,
                                    new SlideItem(pres.Slides.FindBySlideID(addedSlide.SlideId)));
                            }
                        }

                        break;
                    case BuildCacheContext.move:
                        foreach (var movedSlide in _movedSlides)
                            _slideCache.Insert(movedSlide.SlideIndex - 1, movedSlide);
                        break;
                    default:
                        _slideCache.BuildSlideCache(pres);
                        break;
                }

                // Refreshes SlideObject references whichever case ran, before the duration is
                // computed and reported.
                _slideCache.UpdateReferences(pres);
                DurationChangedEvent?.Invoke(this, new DurationChangedEventArgs {DurationMs = DurationMs});
            }
            catch (ThreadInterruptedException)
            {
            }
            catch (Exception ex)
            {
                // Other failures are logged and leave the cache as far as the switch got.
                Alchemy.Logging.Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }

        #endregion //Methods for rebuilding cache for some slide types

        #region IMessageFilter

        [DllImport("ole32.dll")]
        private static extern int CoRegisterMessageFilter(IMessageFilter lpMessageFilter,
            out IMessageFilter lplpMessageFilter);

        private IMessageFilter _oldMessageFilter;

        private void RegisterFilter()
        {
            try
            {
                // The previous filter is kept in _oldMessageFilter.
                CoRegisterMessageFilter(this, out _oldMessageFilter);
            }
            catch (DllNotFoundException)
            {
                // No ole32 (no COM) on this machine: there are no COM calls to retry.
            }
        }

        public int HandleInComingCall(uint dwCallType, IntPtr htaskCaller, uint dwTickCount,
            InterfaceInfo[] lpInterfaceInfo)
        {
            return 1;
        }

        public int RetryRejectedCall(IntPtr htaskCallee, uint dwTickCount, uint dwRejectType)
        {
            // Returning 300 asks COM to retry a call PowerPoint rejected as busy after 300 ms
            // instead of failing it.
            return 300;
        }

        public int MessagePending(IntPtr htaskCallee, uint dwTickCount, uint dwPendingType)
        {
            return 1;
        }

        #endregion
    }
}
