/*
 * Groups the start, overall-progress, per-file-progress and finish events of an archive operation,
 * with one method for each event that a producer calls to raise it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ArchiveEvents
    {
        public event ArchiveEventHandler Started;

        public event ArchiveProgressEventHandler Progress;

        public event ArchiveProgressEventHandler FileProgress;

        public event ArchiveEventHandler Finished;

        /// <summary>
        /// Each raiser uses a null-conditional invoke, so it does nothing when no handler is
        /// subscribed.
        /// </summary>
        public void OnStarted(object sender, ArchiveEventArgs args) => Started?.Invoke(sender, args);

        public void OnProgress(object sender, ArchiveProgressEventArgs args) => Progress?.Invoke(sender, args);

        public void OnFileProgress(object sender, ArchiveProgressEventArgs args) => FileProgress?.Invoke(sender, args);

        public void OnFinished(object sender, ArchiveEventArgs args) => Finished?.Invoke(sender, args);
    }
}
