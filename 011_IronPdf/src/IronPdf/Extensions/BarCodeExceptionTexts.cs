using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception string resources.
    /// </summary>
    internal sealed class BarCodeExceptionTexts
    {
        /// <summary>
        /// The value is not within the required range.
        /// </summary>
        internal static string ValueOutOfRange(int max, int min)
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
        internal static string TextIsNull
        {
            get { return "Text is null."; }
        }

        /// <summary>
        /// Size is invalid
        /// </summary>
        internal static string InvalidSize
        {
            get { return "Size is invalid"; }
        }

        /// <summary>
        /// Invalid direction.
        /// </summary>
        internal static string InvalidDirection
        {
            get { return "Invalid direction."; }
        }

        /// <summary>
        /// Invalid CodeType element.
        /// </summary>
        internal static string InvalidCodeTypeElement
        {
            get { return "Invalid CodeType element."; }
        }

        /// <summary>
        /// Size is empty.
        /// </summary>
        internal static string EmptySize
        {
            get { return "Size is empty."; }
        }

        /// <summary>
        /// Invalid max ModuleSize.
        /// </summary>
        internal static string InvalidMaxModuleSize
        {
            get { return "Invalid max ModuleSize."; }
        }

        /// <summary>
        /// Size is small.
        /// </summary>
        internal static string SizeTooSmall
        {
            get { return "Size is small."; }
        }
    }
}
