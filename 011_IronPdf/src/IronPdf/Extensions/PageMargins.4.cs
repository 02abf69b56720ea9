/*
 * Holds four page margins, each a jbzagx value, behind plain get/set properties, and reports
 * whether every side matches one fixed value; the debugger view shows each side in millimetres.
 */
namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("(Left={_left.Millimeter}mm, Right={_right.Millimeter}mm, Top={_top.Millimeter}mm, Bottom={_bottom.Millimeter}mm)")]
    internal sealed class PageMargins
    {
        /// <summary>
        /// The setters store values with no checks, so these fields always hold the last value
        /// assigned.
        /// </summary>
        private jbzagx _left;
        private jbzagx _right;
        private jbzagx _top;
        private jbzagx _bottom;
        /// <summary>
        /// True only when the rmqjjo member of all four sides equals 17; a single differing side
        /// makes it false.
        /// </summary>
        public bool IsDefault => 
		(_right.rmqjjo == 17) && 
		(_bottom.rmqjjo == 17) && 
		(_top.rmqjjo == 17) && 
		(_left.rmqjjo == 17);
        /// <summary>
        /// Each setter overwrites its side alone, so IsDefault changes as soon as any one side is
        /// set.
        /// </summary>
        public jbzagx Left
        {
            get
            {
                return this._left;
            }
            set
            {
                this._left = value;
            }
        }
        public jbzagx Right
        {
            get
            {
                return this._right;
            }
            set
            {
                this._right = value;
            }
        }
        public jbzagx Top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
            }
        }
        public jbzagx Bottom
        {
            get
            {
                return this._bottom;
            }
            set
            {
                this._bottom = value;
            }
        }
    }
}
