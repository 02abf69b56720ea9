/*
 * Creates a value on the first read of unjxry by calling the stored factory, and returns the
 * cached value on every later read.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dquuyq<T>
    {
        private readonly System.Func<T> _factory;
        private bool _created;
        private T _value;

        public dquuyq(System.Func<T> factory)
        {
            _factory = factory;
        }

        public T unjxry
        {
            get
            {
                // There is no locking, so concurrent first reads can each run the factory. If the
                // factory throws, _created stays false and the next read tries again.
                if (!_created)
                {
                    _value = _factory.Invoke();
                    _created = dquyjj.rdaihh(1) != 0;
                }
                return _value;
            }
        }
    }
}
