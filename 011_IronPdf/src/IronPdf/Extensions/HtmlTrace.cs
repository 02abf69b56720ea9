/*
 * Routes trace output through one shared instance. The static WriteLine fetches Current and passes
 * each message and category to that instance's WriteLineIntern.
 */
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    sealed class HtmlTrace
    {
        /// <summary>
        /// This field stays null until Current is first read, which creates the instance and stores
        /// it here for all later calls.
        /// </summary>
        internal static HtmlTrace current;
        internal static HtmlTrace Current
        {
            get
            {
                if (current == null)
                    current = new HtmlTrace();
                return current;
            }
        }
        void WriteLineIntern(string message, string category)
        {
        }
        public static void WriteLine(string message, string category)
        {
            Current.WriteLineIntern(message, category);
        }
    }
}
