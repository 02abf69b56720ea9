/*
 * Carries three boolean flags and a list of strings as plain read-write properties.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal sealed class seyqfi
    {
        private bool option1;

        private bool option2;

        private bool option3;

        private List<string> items;

        public bool iresjr { get => option1; set => option1 = value; }

        public bool iresjs { get => option2; set => option2 = value; }

        public bool iresjt { get => option3; set => option3 = value; }

        public List<string> iresju { get => items; set => items = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="seyqfi"/> class.
        /// </summary>
        public seyqfi()
        {
            // The flags start from seyvvw.vgnykc(1) compared with zero. The list starts empty, so
            // callers can add to iresju without a null check unless they have replaced it with
            // null.
            this.iresjr = seyvvw.vgnykc(1) != 0;
            this.iresjs = seyvvw.vgnykc(1) != 0;
            this.iresjt = seyvvw.vgnykc(1) != 0;
            this.iresju = new List<string>();
        }
    }

}
