/*
 * Defines the base class for queued work. Execute runs the work and SetTimedOut ends it as timed
 * out. Id, Name, Status, StartedAt and Duration are plain settable state that subclasses and
 * whatever runs them read and write.
 */
#pragma warning disable
using System;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal abstract class WorkItem
    {
        internal abstract Task Execute();
        internal abstract void SetTimedOut();

        private int _id;

        internal int Id
        {
            get => _id;
            set => _id = value;
        }

        private string _name;

        internal string Name
        {
            get => _name;
            set => _name = value;
        }

        private yoxoix _status;

        internal yoxoix Status
        {
            get => _status;
            set => _status = value;
        }

        /// <summary>
        /// Nullable, so null means no start time has been recorded yet.
        /// </summary>
        private DateTime? _startedAt;

        internal DateTime? StartedAt
        {
            get => _startedAt;
            set => _startedAt = value;
        }

        /// <summary>
        /// Null until a duration is recorded.
        /// </summary>
        private TimeSpan? _duration;

        internal TimeSpan? Duration
        {
            get => _duration;
            set => _duration = value;
        }
    }
}
