using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Gives a 32-bit hash that depends on character order, so strings holding the same characters
    /// in different orders usually hash differently.
    /// </summary>
    internal sealed class StringHash
    {
        /// <summary>
        /// FNV-1a style hash of the characters of <paramref name="text"/>; null gives zero.
        /// </summary>
        internal static uint Compute(string text)
        {
            uint hash = 0;
            // A null string hashes to zero, while an empty string returns the starting value, so
            // the two stay apart.
            if (text == null)
                return hash;
            hash = (uint)ofoxdg.ryfcoj(907);
            for (int index = ofoxdg.ryfcoj(0); index < text.Length; index += ofoxdg.ryfcoj(1))
                hash = (text[index] ^ hash) * (uint)ofoxdg.ryfcoj(908);
            return hash;
        }
    }

    /// <summary>
    /// Lazy value generic container.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    internal class LazyValue<T>
    {
        private readonly Func<T> _valueProvider;
        private bool _isLoaded;
        private T _value;

        /// <summary>
        /// Creates a new lazy value container.
        /// </summary>
        /// <param name="valueProvider">Method that will provide the value.</param>
        public LazyValue(Func<T> valueProvider)
        {
            _valueProvider = valueProvider;
        }

        /// <summary>
        /// Gets the contained value or invokes the factory method once if it hasn't been retrieved yet.
        /// </summary>
        public T Value
        {
            get
            {
                // The flag is set only after the provider returns, so if the provider throws it
                // runs again on the next read; without locking, concurrent first reads may also
                // call it more than once.
                if (!_isLoaded)
                {
                    _value = _valueProvider.Invoke();
                    _isLoaded = ofoxdg.ryfcoj(1) != 0;
                }
                return _value;
            }
        }
    }
}
