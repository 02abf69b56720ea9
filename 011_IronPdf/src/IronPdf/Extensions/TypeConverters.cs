/*
 * Two setting types built on SettingBase keep their values in private fields and report each
 * property read through TrackAccess, passing the setting's Name with the property name, while
 * setters store values without tracking. NamedBinarySetting pairs a string with a byte array, and
 * its validation checks that the string is known to the SettingRegistry from the validation
 * context before deferring to base validation. NumericTimingSetting holds optional numbers, a text
 * and time spans.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NamedBinarySetting : SettingBase
    {
        private string name;
        private byte[] bytes;

        /// <summary>
        /// Same fixed name for every instance; each getter below passes it first to TrackAccess.
        /// </summary>
        public override string Name
        {
            get
            {
                return "AnyBitmap";
            }
        }

        /// <summary>
        /// This string is what Validate looks up in the registry.
        /// </summary>
        public string Value
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(Value) });
                return name;
            }
            set => name = value;
        }

        public byte[] BytesVal
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(BytesVal) });
                return bytes;
            }
            set => bytes = value;
        }

        public NamedBinarySetting()
        {
        }

        /// <summary>
        /// Steps run in order: a null context throws ArgumentNullException, a missing registry
        /// service throws InvalidOperationException, and an unregistered Value returns NotFound
        /// without calling base validation. Only a registered Value reaches base.Validate.
        /// </summary>
        public override ValidationResult Validate(IValidationContext context, Type type, object value)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            SettingRegistry registry = (SettingRegistry)context.GetService(typeof(SettingRegistry));
            if (registry == null)
            {
                throw new InvalidOperationException($"{nameof(SettingRegistry)} is not available.");
            }
            SettingLookup lookup = new SettingLookup(registry);
            if (!lookup.Contains(name))
            {
                return ValidationResult.NotFound;
            }
            return base.Validate(context, type, value);
        }
    }

    internal sealed class NumericTimingSetting : SettingBase
    {
        private string text;
        private int? firstNumber;
        private int? secondNumber;
        private int? thirdNumber;
        private int? fourthNumber;
        private TimeSpan? interval;
        private TimeSpan? elapsed;

        public int? FirstNumber
        {
            get
            {
                // Name here is inherited from SettingBase, since this class does not override it.
                TrackAccess(new object[] { Name, nameof(FirstNumber) });
                return firstNumber;
            }
            set => firstNumber = value;
        }

        public int? SecondNumber
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(SecondNumber) });
                return secondNumber;
            }
            set => secondNumber = value;
        }

        public int? ThirdNumber
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(ThirdNumber) });
                return thirdNumber;
            }
            set => thirdNumber = value;
        }

        public TimeSpan? Interval
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(Interval) });
                return interval;
            }
            set => interval = value;
        }

        public string Text
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(Text) });
                return text;
            }
            set => text = value;
        }

        /// <summary>
        /// Has only a getter, so callers cannot set it; reads are tracked like the others.
        /// </summary>
        public TimeSpan? Elapsed
        {
            get
            {
                TrackAccess(new object[] { Name, nameof(Elapsed) });
                return elapsed;
            }
        }

        public NumericTimingSetting()
        {
        }
    }
}
