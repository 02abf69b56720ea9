using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Simplest Lazy type.
    /// </summary>
    /// <typeparam name="T">The inner type.</typeparam>
    internal sealed partial class SimpleLazy<T>
    {
        /// <summary>
        /// The lambda expression to initialize.
        /// </summary>
        /// <param name="factory">A function without parameters providing the given type.</param>
        public SimpleLazy(Func<T> factory)
        {
            this.qgkujx = factory;
        }

        /// <summary>
        /// Whether computed at least once.
        /// </summary>
        private bool computed;

        /// <summary>
        /// The instance value.
        /// </summary>
        private T value;

        /// <summary>
        /// Computes if necessary then returns.
        /// </summary>
        public T Value
        {
            get
            {
                if (!this.computed)
                {
                    this.value = this.qgkujx();

                    this.computed = true;
                }

                return this.value;
            }
        }
    }
}
