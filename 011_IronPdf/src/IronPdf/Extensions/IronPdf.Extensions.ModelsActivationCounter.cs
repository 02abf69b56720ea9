using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.ModelsActivationCounter" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter</c>.</para>
    /// </summary>
    [Source]
    internal readonly struct ModelsActivationCounter : IEquatable<ModelsActivationCounter>
    {
        /// <summary>
        ///     The value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.Value</c>.</para>
        /// </summary>
        private readonly ushort value;

        /// <summary>
        ///     The date.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.Date</c>.</para>
        /// </summary>
        private readonly float date;

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:global::IronPdf.Extensions.ModelsActivationCounter" /> struct.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.#ctor</c>.</para>
        /// </summary>
        public ModelsActivationCounter(ushort value, float date)
        {
            this.value = value;
            this.date = date;
        }

        /// <summary>
        ///     Gets the value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.Value</c>.</para>
        /// </summary>
        public ushort Value
        {
            [Source]
            get => value;
        }

        /// <summary>
        ///     Gets the date.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.Date</c>.</para>
        /// </summary>
        public float Date
        {
            [Source]
            get => date;
        }

        /// <summary>
        ///     Implements the ==.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.#op_Equality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator ==(ModelsActivationCounter left, ModelsActivationCounter right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Implements the !=.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.#op_Inequality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator !=(ModelsActivationCounter left, ModelsActivationCounter right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        ///     Determines whether this instance equals the <see cref="ModelsActivationCounter" /> other.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.#Equals</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public bool Equals(ModelsActivationCounter other)
        {
            // Value is compared first; Date is only read when the two values match.
            var num = Value;
            var num2 = other.Value;
            if (num == num2)
                return Date == other.Date;
            return false;
        }

        /// <summary>
        ///     Gets the hash code.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.GetHashCode</c>.</para>
        /// </summary>
        /// <returns>
        ///     The int.
        /// </returns>
        public override int GetHashCode()
        {
            // Combines the same two fields Equals compares, so equal counters share a hash code,
            // apart from the float edge cases noted in Equals.
            return HashCode.Combine(Value, Date);
        }

        /// <summary>
        ///     Toes the string.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsActivationCounter.ToString</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        public override string ToString()
        {
            // The format string decides layout; Value fills placeholder 0 and Date placeholder 1,
            // and the current culture applies to the float.
            return string.Format(StringExtensions.Eo44f8, Value, Date);
        }
    }
}
