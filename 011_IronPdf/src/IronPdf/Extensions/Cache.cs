/*
 * Builds the value on the first read of Value and returns the stored result afterwards. If the
 * builder throws, _built stays false, so the next read calls the builder again.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class Cache<T>
    {
        private readonly Func<T> _builder;
        private bool _built;
        private T _instance;

        public Cache(Func<T> builder)
        {
            _builder = builder;
        }

        public T Value
        {
            get
            {
                if (!_built)
                {
                    _instance = _builder();
                    _built = true;
                }
                return _instance;
            }
        }
    }
}
