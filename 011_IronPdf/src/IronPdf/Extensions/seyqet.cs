/*
 * Records a start time on the first `locvvv` call and a finish time on every later call, counting
 * the calls in `ttvxve`. `ttvxvh` gives the elapsed time between the start and the most recent
 * finish. For example, calls at 10:00:00 and 10:00:05 give five seconds, and a third call at
 * 10:00:09 moves the finish so the duration becomes nine seconds.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Schema;
namespace IronPdf.Extensions
{
    internal sealed class seyqet
    {
        private DateTime startedAt;
        private DateTime? finishedAt;
        private string name;
        private string description;
        private int count;
        public string ttvxvc
        {
            set => name = value;
        }

        public string ttvxvd
        {
            get => description;
            set => description = value;
        }

        public int ttvxve
        {
            get => count;
            set => count = value;
        }

        public DateTime ttvxvf => startedAt;
        public DateTime? ttvxvg => finishedAt;
        public TimeSpan? ttvxvh
        {
            get
            {
                if (finishedAt.HasValue == false)
                {
                    // There is no duration before a second call, because only that call sets
                    // `finishedAt`.
                    return null;
                }

                return new TimeSpan?(finishedAt.Value - startedAt);
            }
        }

        public seyqet(string timerName, string timerDescription)
        {
            if (timerName == null)
            {
                throw new ArgumentNullException("");
            }

            if (timerDescription == null)
            {
                throw new ArgumentNullException("");
            }

            ttvxvc = timerName;
            ttvxvd = timerDescription;
        }

        public void locvvv()
        {
            // The branch depends on the count, so setting `ttvxve` to a non-zero value before the
            // first call means the start time is never set and keeps its default `DateTime`.
            if (ttvxve == 0)
            {
                startedAt = DateTime.UtcNow;
            }
            else
            {
                finishedAt = DateTime.UtcNow;
            }

            ttvxve += 1;
        }
    }
}
