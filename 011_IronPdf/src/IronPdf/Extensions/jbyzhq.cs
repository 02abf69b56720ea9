/*
 * Stores an owner, a file name, a number, a flag, a mode and text and output settings. The
 * constructor uses the mode to choose between two paths: it either hands the output path to
 * jbyzhk.hskptr together with the file name, or it derives a final output path from the file name.
 * Three protected Report methods print a trace line, prefixed with the runtime type name, when
 * tracing is on, and return fixed boolean results.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class jbyzhq
    {
        protected jbyzhp token;
        protected string fileName = string.Empty;
        protected string primaryText = jbzaiz.upnwfu("", 58682);
        protected string secondaryText = jbzaiz.upnwfu("", 62666);
        protected int mode = -1;
        protected int number;
        protected string extraText = string.Empty;
        protected bool enabled;
        protected float scale = jbzaiw.yys(44);
        protected string outputPath = string.Empty;
        protected jbyzgv owner;
        public jbyzhq(jbyzgv owner, string fileName, int number, bool enabled, int mode, string primaryText, string secondaryText, string outputPath)
        {
            this.owner = owner;
            this.fileName = fileName;
            this.number = number;
            this.enabled = enabled;
            this.mode = mode;
            this.primaryText = primaryText;
            this.secondaryText = secondaryText;
            this.outputPath = outputPath;
            // In mode 0 or jbzaiw.upnwfu(1), a null outputPath takes a decoded default. That path
            // and an empty string then fill the first two slots of an argument array sized
            // jbzaiw.upnwfu(5), and the other slots stay null.
            if (this.mode == 0 || this.mode == jbzaiw.upnwfu(1))
            {
                if (this.outputPath == null)
                {
                    this.outputPath = jbzaiz.upnwfu("", 63313);
                }
                string j = string.Empty;
                object[] args = new object[jbzaiw.upnwfu(5)];
                args[jbzaiw.upnwfu(0)] = this.outputPath;
                args[jbzaiw.upnwfu(1)] = j;
                jbyzhk.hskptr(this.fileName, args);
            }
            else if (this.mode != jbzaiw.upnwfu(28))
            {
                if (this.outputPath == null)
                {
                    this.outputPath = this.fileName;
                }
                else
                {
                    if (this.outputPath.Length > jbzaiw.upnwfu(1) && this.outputPath.EndsWith(jbzaiz.upnwfu("", 60623)))
                        this.outputPath += this.fileName;
                }
            }
        }
        private void WriteTrace(string message)
        {
            System.Console.Out.WriteLine(GetType().Name + jbzaiz.upnwfu("", 59515) + message);
        }
        /// <summary>
        /// ReportFirst and ReportSecond return jbzaiw.upnwfu(1) != 0 and ReportThird returns
        /// jbzaiw.upnwfu(0) != 0, whether or not a trace line is written.
        /// </summary>
        protected bool ReportFirst()
        {
            if (traceEnabled)
            {
                WriteTrace(jbzaiz.upnwfu("", 59073));
            }
            return jbzaiw.upnwfu(1) != 0;
        }
        protected bool ReportSecond()
        {
            if (traceEnabled)
            {
                WriteTrace(jbzaiz.upnwfu("", 62946));
            }
            return jbzaiw.upnwfu(1) != 0;
        }
        protected bool ReportThird()
        {
            if (traceEnabled)
            {
                WriteTrace(jbzaiz.upnwfu("", 59775));
            }
            return jbzaiw.upnwfu(0) != 0;
        }
        /// <summary>
        /// Being static and readonly, it is fixed once the type is initialized and controls tracing
        /// for every instance.
        /// </summary>
        private static readonly bool traceEnabled;
    }
}
