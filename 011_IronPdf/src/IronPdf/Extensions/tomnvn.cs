using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception string resources.
    /// </summary>
    internal sealed class tomnvn
    {
        /// <summary>
        /// The value is not within the required range.
        /// </summary>
        internal static string dyefuu(int max, int min)
        {
            return String.Format("The value is not within the required range: [{0}..{1}]", min, max);
        }

        /// <summary>
        /// Parameter {0} is unexpected.
        /// </summary>
        internal static string dyefuv(string name)
        {
            return "Parameter " + name + " is unexpected.";
        }

        /// <summary>
        /// Parameter {0} is unexpected.
        /// </summary>
        internal static string dyefuw(string name)
        {
            return "Parameter " + name + " is unexpected.";
        }

        /// <summary>
        /// Parameter {0} is unexpected.
        /// </summary>
        internal static string dyefux(string name)
        {
            return "Parameter " + name + " is unexpected.";
        }


        /// <summary>
        /// Text is null.
        /// </summary>
        internal static string xfybfx
        {
            get { return "Text is null."; }
        }

        /// <summary>
        /// Size is invalid
        /// </summary>
        internal static string xfybfy
        {
            get { return "Size is invalid"; }
        }

        /// <summary>
        /// Invalid direction.
        /// </summary>
        internal static string xfybfz
        {
            get { return "Invalid direction."; }
        }

        /// <summary>
        /// Invalid CodeType element.
        /// </summary>
        internal static string xfybga
        {
            get { return "Invalid CodeType element."; }
        }

        /// <summary>
        /// Size is empty.
        /// </summary>
        internal static string xfybgb
        {
            get { return "Size is empty."; }
        }

        /// <summary>
        /// Invalid max ModuleSize.
        /// </summary>
        internal static string xfybgc
        {
            get { return "Invalid max ModuleSize."; }
        }

        /// <summary>
        /// Size is small.
        /// </summary>
        internal static string xfybgd
        {
            get { return "Size is small."; }
        }
    }
}
