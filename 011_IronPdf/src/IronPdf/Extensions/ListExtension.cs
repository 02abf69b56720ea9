/*
 * Moves a cursor forward and back over an ArrayList and can remove the element last returned by
 * Next or Previous, shifting the cursor to match.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ListExtension
    {
        private readonly ArrayList _list;

        private int _index;

        private int _lastRet = -1; // index of last element returned; -1 if no such

        public ListExtension(ArrayList list)
        {
            _list = list;
        }

        public bool HasNext()
        {
            // Becomes false once the cursor equals Count, so an empty list reports false straight
            // away.
            return (_index == _list.Count) == false;
        }

        public object Next()
        {
            object element = _list[_index];
            _lastRet = _index++;
            return element;
        }

        public object Previous()
        {
            int index = _index - 1;
            object element = _list[index];
            _lastRet = _index = index;
            return element;
        }

        public void Remove()
        {
            if (_lastRet == -1)
            {
                throw new System.InvalidOperationException();
            }
            _list.RemoveAt(_lastRet);
            // After Next at 2, _index is 3 and _lastRet is 2, so the removal shifts later items
            // down and _index drops to 2. After Previous the two are equal and _index stays.
            if (_lastRet < _index)
            {
                _index--;
            }
            // A second Remove with no Next or Previous in between now throws.
            _lastRet = -1;
        }
    }
}
