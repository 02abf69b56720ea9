/*
 * Declares a watcher for slides being added, deleted or moved, for shapes, video and audio being
 * added, and for duration changes, which are exposed as DurationMs. Three events share
 * ShapeAddedEventHandler, so one handler method can subscribe to all of them. Start has two
 * overloads, one taking a BuildCacheContext.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SeltaBex.SlideControl
{
    public interface ISlideEvents
    {
        double DurationMs { get; }

        event SlideEvents.SlideEventHandler     SlideAddedEvent;
        event SlideEvents.SlideEventHandler     DeletedSlideEvent;
        event SlideEvents.SlideEventHandler     SlideMovedEvent;
        event SlideEvents.ShapeAddedEventHandler ShapeAddedEvent;
        event SlideEvents.ShapeAddedEventHandler VideoAddedEvent;
        event SlideEvents.ShapeAddedEventHandler AudioAddedEvent;
        event SlideEvents.DurationChangedEventHandler DurationChangedEvent;

        void Start(SlideEvents.BuildCacheContext buildCacheContext);
        void Start();
        void Stop();
    }
}
