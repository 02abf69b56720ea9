/*
 * Times an event labeled by a name and a group. The first grufiz call stamps the start time, each
 * later call overwrites the stop time, and jcctwi counts the calls. jcctwl is the span from the
 * start to the latest stop, and is null until a second call.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywndzd
    {
        private global::System.DateTime startedAt;
        private global::System.Nullable<global::System.DateTime> stoppedAt;
        private string label;
        private string category;
        private int count;

        public string jcctwg
        {
            set { label = value; }
        }

        public string jcctwh
        {
            get { return category; }
            set { category = value; }
        }

        public int jcctwi
        {
            get { return count; }
            set { count = value; }
        }

        public global::System.DateTime jcctwj
        {
            get { return startedAt; }
        }

        public global::System.Nullable<global::System.DateTime> jcctwk
        {
            get { return stoppedAt; }
        }

        public global::System.Nullable<global::System.TimeSpan> jcctwl
        {
            // Example: with a start at 10:00:00 and calls at 10:00:02 and 10:00:05, this returns 5
            // seconds.
            get
            {
                if (!stoppedAt.HasValue)
                {
                    return null;
                }
                return stoppedAt.Value - startedAt;
            }
        }

        public ywndzd(string name, string group)
        {
            // Null arguments throw, but empty strings are accepted.
            if (name == null)
            {
                throw new global::System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62677), ywnjqh.llstbb(767)));
            }
            if (group == null)
            {
                throw new global::System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58142), ywnjqh.llstbb(768)));
            }
            jcctwg = name;
            jcctwh = group;
        }

        /// <summary>
        /// Before any call, startedAt is default(DateTime). Because jcctwi is publicly settable,
        /// resetting it to 0 makes the next call restart the clock, while stoppedAt keeps its old
        /// value until a later call.
        /// </summary>
        public void grufiz()
        {
            if (jcctwi == 0)
            {
                startedAt = global::System.DateTime.UtcNow;
            }
            else
            {
                stoppedAt = global::System.DateTime.UtcNow;
            }
            jcctwi = jcctwi + 1;
        }
    }
}
