/*
 * Holds the settings of one jyczid element: kind, size, scale and spacing are fixed by the
 * constructor, while _bold, _italic, _flag, _baseline, _rightMargin and _stringCount stay mutable
 * through short setters.
 */
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal class jyczkn : jyczid
    {
        /// <summary>
        /// Two groups of three int constants, each group taking the values 0, 1 and 2 in a
        /// different order.
        /// </summary>
        public const int tawxtg = 2;
        public const int tawxth = 1;
        public const int tawxti = 0;

        public const int tawxtj = 1;
        public const int tawxtk = 0;
        public const int tawxtl = 2;

        private readonly int _spacing;

        private bool _bold;

        private bool _italic;

        private readonly int _size;

        private readonly int _scale;

        private bool _flag;

        private readonly int _kind;

        private int _baseline;

        private int _rightMargin;

        private int _stringCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczkn(int kind, int size, int scale, int spacing)
        {
            _kind = kind;
            _size = size;
            _scale = scale;
            _spacing = spacing;
        }

        /// <summary>
        /// The ynifdu, ynifdv and ynifdw names are overloaded, so the argument type picks the
        /// target. A bool goes to _bold, _italic or _flag, and an int goes to _rightMargin,
        /// _stringCount or _baseline. The ynifdu overload with no parameters reads _flag.
        /// </summary>
        protected internal void ynifdu(bool value) => _bold = value;

        protected internal void ynifdv(bool value) => _italic = value;

        public bool ynifdu() => _flag;

        public void ynifdw(bool value) => _flag = value;

        public void ynifdu(int value) => _rightMargin = value;

        public void ynifdv(int value) => _stringCount = value;

        public void ynifdw(int value) => _baseline = value;
    }



}
