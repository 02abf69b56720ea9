/*
 * Calls the factory on the first read of Value and returns the stored result afterwards; if the
 * factory throws, isCreated stays false and the next read calls it again.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class LazyValue<T>
    {
        public LazyValue(Func<T> factory)
        {
            this.rnugto = factory;
        }
        public T Value
        {
            get
            {
                if (!this.isCreated)
                {
                    this.value = rnugto();
                    this.isCreated = true;
                }
                return this.value;
            }
        }
        private bool isCreated = false;
        private T value = default;
    }
}
