/*
 * Walks an ArrayList it shares with its caller by index, forward or back, and can delete the item
 * last returned.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class VolatileEnumerator
    {
        private readonly ArrayList _values;
        private int _index;
        private int _lastReadIndex = -1;

        public VolatileEnumerator(ArrayList values)
        {
            _values = values;
        }

        /// <summary>
        /// Does not advance; it only reports whether an item remains.
        /// </summary>
        public bool MoveNext()
        {
            return _index != _values.Count;
        }

        public object Next()
        {
            var value = _values[_index];
            _lastReadIndex = _index++;
            return value;
        }

        public object Previous()
        {
            var newIndex = _index - 1;
            var value = _values[newIndex];
            _lastReadIndex = _index = newIndex;
            return value;
        }

        /// <summary>
        /// After Next, the cursor moves back one so no item is skipped; after Previous, it already
        /// sits on the removed slot. A second Delete without a read in between throws.
        /// </summary>
        public void Delete()
        {
            if (_lastReadIndex == -1)
                throw new InvalidOperationException();
            var arrayList = _values;
            var index = _lastReadIndex;
            arrayList.RemoveAt(index);
            if (_lastReadIndex < _index) _index = _index - 1;

            _lastReadIndex = -1;
        }
    }
}
