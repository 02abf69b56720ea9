/*
 * Works out how long a slide should play, in milliseconds, from the media shapes on it and its
 * type string; the event args class carries such a duration to handlers.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Linq;

namespace SeltaBex.SlideControl
{
    public static class DurationCalculator
    {
        private static readonly double MIN_SLIDE_DURATION_MS = new TimeSpan(0, 0, 40).TotalMilliseconds;
        private static readonly double GAME_SLIDE_WITHOUT_AUDIO_DURATION_MS = new TimeSpan(0, 0, 5).TotalMilliseconds;
        private static readonly double GAME_SLIDE_COUNTDOWN_DURATION_MS = new TimeSpan(0, 0, 5).TotalMilliseconds;

        public static double CalculateDuration(SlideItem slideItem)
        {
            // FBPoint2 slides get zero before any shapes are read.
            if(slideItem.Type == "FBPoint2")
            {
                return 0;
            }
            // Media lengths add up, e.g. clips of 3000 and 9000 give 12000.
            double duration = slideItem.SlideObject.Shapes.Cast<Shape>()
                .Where(x => x.Type == MsoShapeType.msoMedia)
                .Sum(x => x.MediaFormat.Length);

            // A Game slide with no media gets 5000, and every Game slide adds a 5000 countdown:
            // 12000 becomes 17000, none becomes 10000.
            if (slideItem.Type == "Game")
            {
                if (duration == 0)
                {
                    duration = GAME_SLIDE_WITHOUT_AUDIO_DURATION_MS;
                }

                duration += GAME_SLIDE_COUNTDOWN_DURATION_MS;
            }
            else if (duration == 0)
            {
                duration = MIN_SLIDE_DURATION_MS;
            }
            return duration;
        }
    }

    public class DurationChangedEventArgs: EventArgs
    {
        public double DurationMs { get; set; }
    }
}
