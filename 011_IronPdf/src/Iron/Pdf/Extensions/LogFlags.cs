/*
 * Holds a process-wide static exception flag that anyone can read, only assembly code can set, and
 * the private helper sets to true.
 */
using System.CodeDom.Compiler;
using Microsoft.Extensions.Logging;

namespace Iron.Pdf.Extensions
{
    /// <summary>Internal bits for iron pdf</summary>
    internal class LogFlags
    {
        public static bool ExceptionFlag { get { return _excption_flag; } internal set { _excption_flag = value; } }
        private static bool _excption_flag;

        private static void EnableExceptionFlag(){
            ExceptionFlag = true;
        }
    }
}
