/*
 * A constraint that holds an optional lower and upper integer bound, together with a current
 * value, an interval, a description and two values that have only getters. Every getter first
 * calls the inherited utxaex with the constraint's Name and the property's own name, then returns
 * its field. Setters only store the value. When LicenseKeyBuilder.Generate reads the bounds to
 * decide whether to attach this constraint, those reads also go through utxaex.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class LimitConstraint : esypvr
    {
        private string description;
        private int? minimumValue;
        private int? maximumValue;
        private int? currentValue;
        private int? remainingValue;

        private TimeSpan? interval;
        private TimeSpan? remainingTime;

        /// <inheritdoc />
        public override string Name => nameof(Interval);

        public int? MinimumValue
        {
            get
            {
                const string callerName = nameof(MinimumValue);

                // Name is always "Interval" in this class, so each call passes a pair such as
                // ("Interval", "MinimumValue").
                utxaex(new object[] { Name, callerName });

                return minimumValue;
            }
            set => minimumValue = value;
        }

        public int? MaximumValue
        {
            get
            {
                const string callerName = nameof(MaximumValue);

                utxaex(new object[] { Name, callerName });

                return maximumValue;
            }
            set => maximumValue = value;
        }

        public int? CurrentValue
        {
            get
            {
                const string callerName = nameof(CurrentValue);

                utxaex(new object[] { Name, callerName });

                return currentValue;
            }
            set => currentValue = value;
        }

        public int? RemainingValue
        {
            get
            {
                const string callerName = nameof(RemainingValue);

                utxaex(new object[] { Name, callerName });

                return remainingValue;
            }
        }

        /// <summary>
        /// Name gets its text from this property through nameof, so renaming Interval also changes
        /// Name and the first value passed to every utxaex call.
        /// </summary>
        public TimeSpan? Interval
        {
            get
            {
                const string callerName = nameof(Interval);

                utxaex(new object[] { Name, callerName });

                return interval;
            }
            set => interval = value;
        }

        public string Description
        {
            get
            {
                const string callerName = nameof(Description);

                utxaex(new object[] { Name, callerName });

                return description;
            }
            set => description = value;
        }

        public TimeSpan? RemainingTime
        {
            get
            {
                const string callerName = nameof(RemainingTime);

                utxaex(new object[] { Name, callerName });

                return remainingTime;
            }
        }
    }
}
