/*
 * An attribute dictionary whose Keys class adds ColSpan and RowSpan names to the inherited set.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TableAttributes : tomnko
    {

        internal TableAttributes(tomnjg source)
            : base(source)
        {
            this.Initialize();
        }

        public TableAttributes()
        {
            this.Initialize();
        }

        /// <summary>
        /// Both constructors call this, so either path sets /Type to /TD.
        /// </summary>
        private void Initialize()
        {
            this.lptpgg.fdywvg("/Type", "/TD");
        }

        public class Keys : tomnko.wbsuqp
        {
            [tomnii(tomnih.vskrdk | tomnih.vskreg)]
            public const string ColSpan = "/ColSpan";

            [tomnii(tomnih.vskrdk | tomnih.vskreg)]
            public const string RowSpan = "/RowSpan";
        }
    }
}
