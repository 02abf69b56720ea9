/*
 * Property attribute that holds a lower and an upper long bound and an ExcludeRange flag, and
 * hands them to a new LongValidator whenever ValidatorInstance is read. The bound setters check
 * each new value against the other current bound.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class LongValidatorAttribute : ConfigurationValidatorAttribute
    {
        bool excludeRange;
        public override ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                // A fresh validator is built on every read, so it reflects whatever bounds and
                // flag are set at that moment.
                return new LongValidator(minValue, maxValue, ExcludeRange);
            }
        }
        public long MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                // Equal bounds are accepted; only a minimum above the current maximum throws. With
                // maximum 10, setting minimum 11 fails.
                if (maxValue < value)
                    throw new ArgumentOutOfRangeException("value", SR.Validator_min_greater_than_max);
                minValue = value;
            }
        }
        public long MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                if (minValue > value)
                    throw new ArgumentOutOfRangeException("value", SR.Validator_min_greater_than_max);
                maxValue = value;
            }
        }
        public bool ExcludeRange
        {
            get
            {
                return excludeRange;
            }
            set
            {
                excludeRange = value;
            }
        }
        /// <summary>
        /// The starting bounds come from ConstantTable, and the setters compare against them until
        /// either is changed.
        /// </summary>
        long maxValue = ConstantTable.Get(91);
        long minValue = ConstantTable.Get(8);
    }
}
