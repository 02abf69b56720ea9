using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the margins of a page in a PDF document.
    /// </summary>
    internal class Margins : PaperSize
    {
        private readonly float _rightInInches;
        private readonly float _toInches;
        private readonly float _leftInInches;
        private readonly float _bottomInInches;

        /// <summary>
        /// Set the margins for a PDF page.
        /// </summary>
        /// <param name="topMarginInInches">The top margin</param>
        /// <param name="leftMarginInInches">The left margin</param>
        /// <param name="bottomMarginInInches">The bottom margin</param>
        /// <param name="rightMarginInInches">The right margin</param>
        public Margins(int topMarginInInches, int leftMarginInInches, int bottomMarginInInches, int rightMarginInInches) : this(topMarginInInches / ConstantTable.GetFloat(0), leftMarginInInches / ConstantTable.GetFloat(0), bottomMarginInInches / ConstantTable.GetFloat(0), rightMarginInInches / ConstantTable.GetFloat(0)) { }

        /// <summary>
        /// Set the margins for a PDF page in Inches.
        /// </summary>
        /// <param name="topMarginInInches">The top margin in Inches</param>
        /// <param name="leftMarginInInches">The left margin in Inches</param>
        /// <param name="bottomMarginInInches">The bottom margin in Inches</param>
        /// <param name="rightMarginInInches">The right margin in Inches</param>
        public Margins(float topMarginInInches, float leftMarginInInches, float bottomMarginInInches, float rightMarginInInches) : base(ConstantTable.GetInt(7), ConstantTable.GetFloat(15) - topMarginInInches, ConstantTable.GetFloat(15) - leftMarginInInches - rightMarginInInches, ConstantTable.GetFloat(15) - bottomMarginInInches)
        {
            // The stored margins are the ToValidValue results, so the properties may differ from
            // the arguments passed in.
            _toInches = PaperSize.ToValidValue(topMarginInInches);
            _leftInInches = PaperSize.ToValidValue(leftMarginInInches);
            _bottomInInches = PaperSize.ToValidValue(bottomMarginInInches);
            _rightInInches = PaperSize.ToValidValue(rightMarginInInches);
        }

        /// <summary>
        /// Gets the top margin
        /// </summary>
        public float TopInInches => _toInches;

        /// <summary>
        /// Gets the left margin
        /// </summary>
        public float LeftInInches => _leftInInches;

        /// <summary>
        /// Gets the bottom margin
        /// </summary>
        public float BottomInInches => _bottomInInches;

        /// <summary>
        /// Gets the right margin
        /// </summary>
        public float RightInInches => _rightInInches;

        #region Equals and GetHashCode Implementation
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Null or any object that is not a Margins returns false; an instance of a derived
            // type compares by its four margins only.
            Margins objAsMargins = obj as Margins;
            if (objAsMargins == null)
                return false;
            // Each margin is compared through FloatComparer rather than with ==, and all four must
            // match.
            return FloatComparer.AreEqual(TopInInches, objAsMargins.TopInInches)
                && FloatComparer.AreEqual(LeftInInches, objAsMargins.LeftInInches)
                && FloatComparer.AreEqual(BottomInInches, objAsMargins.BottomInInches)
                && FloatComparer.AreEqual(RightInInches, objAsMargins.RightInInches);
        }

        ///<summary>Serves as a hash function for a particular type. </summary>
        ///<returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
        public override int GetHashCode()
        {
            // XOR ignores which side holds which value, so top 1 and left 2 hash the same as top 2
            // and left 1. The hash uses the stored values exactly, not through FloatComparer.
            return TopInInches.GetHashCode() ^ LeftInInches.GetHashCode() ^ BottomInInches.GetHashCode() ^ RightInInches.GetHashCode();
        }
        #endregion
    }
}
