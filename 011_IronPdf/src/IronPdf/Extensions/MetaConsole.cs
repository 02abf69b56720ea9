/*
 * The overloads without an exception argument write a message to standard error as an optional
 * bracketed prefix, a [WARN] tag for warnings, the formatted text and a newline.
 */
using IronPdf.Exceptions;
using System;

namespace IronPdf.Extensions
{
    internal sealed class MetaConsole
    {
        public void LogError (LogCategory category, string preffix, string format, params object[] args)
        {
            var console = System.Console.Error;

            // A null prefix prints nothing before the message.
            if (preffix != null)
            {
                console.Write("[{0}]", preffix);
            }
            // Composite formatting fills placeholders from args, so "{0} pages" with 3 prints "3
            // pages".
            console.Write(format, args);
            console.Write(Environment.NewLine);
        }
        
        public void LogError(LogCategory category, object exception, string preffix, string format, params object[] args)
        {

        }

        public void LogWarn(LogCategory category, string preffix, string format, params object[] args)
        {
            var console = System.Console.Error;

            if (preffix != null)
            {
                console.Write("[{0}]", preffix);
            }
            // The tag follows the prefix, giving for example "[Render][WARN]3 pages".
            console.Write("[WARN]");
            console.Write(format, args);
            console.Write(Environment.NewLine);
        }

        public void LogWarn(LogCategory category, object exception, string preffix, string format, params object[] args)
        {

        }


    }

}
