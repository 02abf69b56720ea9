/*
 * Wraps a single DateTime under kind code ofoxdg.ryfcoj(2194). Equality checks the base part first
 * and then the value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class DateTimeTagData : ofouzg, IEquatable<DateTimeTagData>
    {
        readonly DateTime value;
        public DateTimeTagData(DateTime date) : this(date, 0)
        {
        }
        public DateTimeTagData(DateTime date, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2194), tagSignature)
        {
            this.value = date;
        }

        public DateTime Value
        {
            get { return this.value; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is DateTimeTagData date && Equals(date);
        }

        public bool Equals(DateTimeTagData other)
        {
            // DateTime.Equals compares ticks only, so two values with the same ticks but a
            // different Kind, such as Utc and Local, compare equal.
            return other != null &&
                   (ReferenceEquals(this, other) ||
                   (base.Equals(other) &&
                    this.Value.Equals(other.Value)));
        }

        public override bool Equals(object obj)
        {
            return obj is DateTimeTagData date && Equals(date);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, DateTime>(jjilxg, Value);
        }
    }
}
