/*
 * Property attribute that holds a long range and an unsigned flag, and turns them into a fresh
 * UniformIntegerRule each time Rule is read. Each bound setter rejects a value that would cross
 * the other bound.
 */
using System;

namespace IronPdf.Extensions
{
    [System.AttributeUsage(AttributeTargets.Property)]
    internal sealed class UniformIntegerAttribute : ValidationRuleAttribute
    {
        private bool makeUnsigned;

        /// <summary>
        /// Uses the three-argument constructor, so the step is always 1, and the rule constructor
        /// checks the range again.
        /// </summary>
        public override ValidationRule Rule => new UniformIntegerRule(this.minValue, this.maxValue, this.makeUnsigned);

        public long MinValue
        {
            get => this.minValue;
            set
            {
                // The check uses the current maximum, so moving the range wholly upward, for
                // example from 0..10 to 20..30, needs MaxValue set before MinValue.
                if (this.maxValue < value)
                {
                    throw new ArgumentOutOfRangeException(StringTable.Get(457433), ValidationMessages.InvalidRange);
                }

                this.minValue = value;
            }
        }

        public long MaxValue
        {
            get => this.maxValue;
            set
            {
                if (this.minValue > value)
                {
                    throw new ArgumentOutOfRangeException(StringTable.Get(457427), ValidationMessages.InvalidRange);
                }

                this.maxValue = value;
            }
        }

        public bool MakeUnsigned
        {
            get => this.makeUnsigned;
            set => this.makeUnsigned = value;
        }

        private long maxValue = ConstantTable.GetInt64(91);
        private long minValue = ConstantTable.GetInt64(8);

        public UniformIntegerAttribute()
        {
        }
    }
}
