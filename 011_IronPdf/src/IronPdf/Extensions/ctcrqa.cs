/*
 * Abstract ctcrpn subtype that carries two boolean options, each exposed as a property that reads
 * and writes its matching field.
 */
#pragma warning disable    1591

using IronPdf;

// ReSharper disable CheckNamespace
namespace IronPdf.Extensions
{
    internal abstract class ctcrqa : ctcrpn
    {
        /// <summary>
        /// Internal, so code in the assembly can set it directly without going through FirstOption.
        /// </summary>
        internal bool firstOption;

        internal bool secondOption;

        public bool FirstOption
        {
            get { return firstOption; }
            set { firstOption = value; }
        }

        public bool SecondOption
        {
            get { return secondOption; }
            set { secondOption = value; }
        }
    }
}
