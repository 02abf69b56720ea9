/*
 * Builds the value on the first read of ckgdaw and caches it. Nothing is locked, so concurrent
 * first reads may run the factory more than once. A factory that throws caches nothing, and the
 * next read tries again.
 */
namespace IronPdf.Extensions
{
    using System;

    using static ywnjqh;

    internal sealed class ywnjcv<T>
    {
        private readonly Func<T> factory;

        private bool hasValue;

        private T value;

        public ywnjcv(Func<T> factory)
        {
            this.factory = factory;
        }

        public T ckgdaw
        {
            get
            {
                if (!this.hasValue)
                {
                    this.value = this.factory();
                    this.hasValue = llstbb(1) != 0;
                }

                return this.value;
            }
        }
    }
}
