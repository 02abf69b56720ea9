/*
 * Wraps a single DateTime as a value of the esywdg hierarchy. The typed Equals first matches the
 * base part, then the dates, and GetHashCode combines the base xmwxne value with the date.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class DateValue : esywdg, IEquatable<DateValue>
    {
        public DateValue(DateTime date) : this(date, (esywcv)esyylg.vnctql(0))
        {
        }

        public DateValue(DateTime date, esywcv flags) : base((esywdb)esyylg.vnctql(5218), flags)
        {
            this.date = date;
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as DateValue != null) ? this.Equals(other as DateValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(DateValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            // DateTime.Equals compares ticks only and ignores Kind. So a Utc value and a Local
            // value with the same ticks count as equal, even though they name different instants.
            return (base.Equals(other) ? this.Date.Equals(other.Date) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as DateValue != null) ? this.Equals(obj as DateValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsck<esywdb, DateTime>(this.xmwxne, this.Date);
        }

        private readonly DateTime date;
    }
}
