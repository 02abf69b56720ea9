using System.Text;

namespace IronPdf.Extensions
{
    internal partial class HtmlEncoderFallback : EncoderFallback
    {
        public override EncoderFallbackBuffer CreateFallbackBuffer()
        {
             // Each caller gets its own buffer, so buffer state is not shared between callers.
            return new HtmlEncoderFallbackBuffer(this);
        }

        // Maximum number of characters that this instance of this fallback could return
        public override int MaxCharCount => 0x12;

        #region Internals

        // Offset added to a character before it is looked up in the ranges.
        internal int ReplacementLength { get => _ReplacementLength; set => _ReplacementLength = value; }

        /// <summary>
        /// The array holds sorted range boundaries; index + 1 is read up to rangeCount, so it needs
        /// at least rangeCount + 1 entries. Resetting the cursor starts a new ascending pass.
        /// </summary>
        internal void Setup(int[] arrayOfReplacements, int rangeCount)
        {
            _ArrayOfReplacements = arrayOfReplacements;
            _RangeCount = rangeCount;
            _RangeIndex = 0;
        }

        /// <summary>
        /// Moves through the sorted range boundaries to the range holding the character.
        /// Characters have to be passed in ascending order.
        /// </summary>
        /// <param name="charUnknown">The character unknown.</param>
        /// <returns>Returns true if the character lies in an odd-numbered range.</returns>
        internal bool TryHtmlEncoding(int charUnknown)
        {
            int index = _RangeIndex;
            // The offset shifts the character before comparison, e.g. offset 2 and char 65
            // compares 67.
            int value = _ReplacementLength + charUnknown;

            // The cursor only moves forward, so a character below an earlier one is still judged
            // by the later range.
            while (index < _RangeCount && value >= _ArrayOfReplacements[index + 1])
            {
                index++;
            }

            _RangeIndex = index;
            // Even indexes mark ranges outside the set and odd ones ranges inside it; true means
            // the character lies in an odd range.
            return (index & 1) != 0;
        }

        #endregion

    }
}
