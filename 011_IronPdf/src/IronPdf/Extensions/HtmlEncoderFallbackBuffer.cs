using System.Text;

namespace IronPdf.Extensions

{
    internal partial class HtmlEncoderFallbackBuffer : EncoderFallbackBuffer
    {
        // Method to get the next char in our buffer
        public override char GetNextChar()
        {
            // Reaching the end switches to the empty state -1, so later calls return '\0' and
            // Remaining is 0.
            if (_CharKeyIndex == CharsToPrintInOrder.Length)
            {
                _CharKeyIndex = -1;
            }

            if (_CharKeyIndex == -1)
            {
                // nothing left, return
                return '\0';
            }

            // Post-increment hands out the current char and moves on, which MovePrevious undoes.
            return CharsToPrintInOrder[_CharKeyIndex++];
        }

        // Method to back up a char
        public override bool MovePrevious()
        {
            // Once empty, the buffer cannot back up; only a non-empty position above zero can.
            if (_CharKeyIndex == -1)
            {
                return false;
            }

            else if (_CharKeyIndex > 0)
            {
                --_CharKeyIndex;
                return true;
            }

            else
            {
                // Already at beginning of buffer
                return false;
            }
        }

        // Returns count of chars left in our buffer
        public override int Remaining
        {
            get
            {
                if (_CharKeyIndex == -1)
                {
                    return 0;
                }

                // Counts the chars not yet returned from the current position.
                return CharsToPrintInOrder.Length - _CharKeyIndex;
            }
        }

        /// <summary>
        /// Resets the fallback buffer.
        /// </summary>
        public override void Reset()
        {
            // -1 marks the buffer as empty, not as position zero.
            _CharKeyIndex = -1;
        }

        int CompareNumbers(char n1, char n2)
        {
            // Arguments are swapped, which reverses the order NumberComparer gives.
            return NumberComparer.Compare(n2, n1);
        }
    }
}
