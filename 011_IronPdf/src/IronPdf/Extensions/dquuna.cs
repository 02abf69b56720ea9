/*
 * Holds four dquuxg values for the left, right, top and bottom sides. Each side has a plain
 * get/set property with no validation, so the object is mutable. Every side starts at its type's
 * default until it is assigned. The debugger display reads the Millimeter member of each side.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;

    [DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
    internal sealed class dquuna
    {
        private dquuxg left;
        private dquuxg right;
        private dquuxg top;
        private dquuxg bottom;

        /// <summary>
        /// Maps to the left field; fgtaaq, fgtaar and fgtaas map to right, top and bottom in that
        /// order.
        /// </summary>
        public dquuxg fgtaap
        {
            get
            {
                return left;
            }

            set
            {
                left = value;
            }
        }

        public dquuxg fgtaaq
        {
            get
            {
                return right;
            }

            set
            {
                right = value;
            }
        }

        public dquuxg fgtaar
        {
            get
            {
                return top;
            }

            set
            {
                top = value;
            }
        }

        public dquuxg fgtaas
        {
            get
            {
                return bottom;
            }

            set
            {
                bottom = value;
            }
        }

        public dquuna()
        {
        }
    }
}
