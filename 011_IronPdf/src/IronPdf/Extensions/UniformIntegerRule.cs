/*
 * Immutable rule that accepts only long values and checks each one against a stored minimum,
 * maximum and step through Guard.CheckIntegerRange, along with whether the value is treated as
 * unsigned. The two shorter constructors chain to the four-argument one with a step of 1, and that
 * constructor validates the step and the range before it stores anything.
 */
namespace IronPdf.Extensions
{
    internal class UniformIntegerRule : ValidationRule
    {
        public UniformIntegerRule(
          long minValue,
          long maxValue)
          : this(minValue, maxValue, false, 1L)
        {
        }

        public UniformIntegerRule(
          long minValue,
          long maxValue,
          bool makeUnsigned)
          : this(minValue, maxValue, makeUnsigned, 1L)
        {
        }

        public UniformIntegerRule(long minValue, long maxValue, bool makeUnsigned, long step)
        {
            // A step of 0 or below throws before any field is set.
            if (step <= 0)
            {
                throw new System.ArgumentOutOfRangeException(StringTable.Get(457421));
            }

            // Equal bounds pass, which gives a single-value range such as 5..5.
            if (minValue > maxValue)
            {
                throw new System.ArgumentOutOfRangeException(
                  StringTable.Get(457410),
                  ValidationMessages.InvalidRange);
            }

            this.minValue = minValue;
            this.maxValue = maxValue;
            this.step = step;
            // The flag is stored as an enum and turned back into a bool in Validate.
            this.kind = makeUnsigned ? IntegerKind.Unsigned : IntegerKind.Signed;
        }

        /// <summary>
        /// Only an exact long matches, so int or ulong properties are not handled by this rule.
        /// </summary>
        public override bool CanValidate(System.Type type) => type == typeof(long);

        public override void Validate(object value)
        {
            // This check comes first because the cast below unboxes and needs a boxed long.
            Guard.IsInstanceOfType(value, typeof(long));
            Guard.CheckIntegerRange<long>((long)value, this.minValue, this.maxValue, this.step, this.kind == IntegerKind.Unsigned);
        }

        private readonly IntegerKind kind;
        private readonly long maxValue;
        private readonly long minValue;
        private readonly long step;

        private enum IntegerKind
        {
            Signed,
            Unsigned
        }
    }
}
