/*
 * Defers a value until impqlx is first read, then calls the factory and returns the stored result
 * on later reads. If the factory throws, _created stays unset, so the next read tries again.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmumy<T>
    {
        private readonly Func<T> _factory;
        private bool _created;
        private T _value;

        public lvmumy(Func<T> factory) => _factory = factory;

        public T impqlx
        {
            get
            {
                if (!_created)
                {
                    _value = _factory.Invoke();
                    _created = lvmxrj.dykfqh(1) != 0;
                }

                return _value;
            }
        }
    }
}
