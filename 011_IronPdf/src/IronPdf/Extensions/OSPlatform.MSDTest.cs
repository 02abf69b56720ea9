namespace IronPdf.Extensions
{
    using System;
    using System.Reflection;

    /// <summary>
    /// The class MSDTestHelper.
    /// </summary>
    internal sealed class MSDTestHelper
    {
        /// <summary>
        /// The Slow.
        /// </summary>
        internal static bool Slow()
        {
            return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains("MSDTestHelper");
        }

    }

}
