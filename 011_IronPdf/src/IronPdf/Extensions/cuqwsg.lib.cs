/*
 * Gathers facts about the running process into the shared cuqwuo entry held by the base class. It
 * adds values from a registered cuqwqt when one is present, the process bitness and whether a
 * debugger is attached. It also adds a running-time value computed from the current process and
 * one option from the cuqwst passed at construction.
 */
using IronPdf.Util;
using System;
using System.Diagnostics;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Collects diagnostic data from the current process.
    /// </summary>
    internal sealed class cuqwsg : cuqwsh
    {
        private cuqwst options;

        /// <summary>
        /// Creates a <see cref="cuqwsg"/> instance.
        /// </summary>
        public cuqwsg(cuqwuo data, cuqwst options) : base(data)
        {
            this.options = options;
        }

        /// <summary>
        /// Collects diagnostic data from the current process.
        /// </summary>
        public override void xmlxez()
        {
            Process process = default;
            // The registry lookup may return null or an object of another type; the pattern match
            // then skips both entries, and the remaining values are still collected.
            if (cuqwrp.lloiwb.ycblbn(typeof(cuqwqt)) is cuqwqt info)
            {
                this.gpwwni.maktrz("OSPPid", info.xirjei);
                this.gpwwni.maktrz("ArchitectureInfo", info.xirjej);
            }

            this.gpwwni.maktrx("Is64BitProcess", System.Environment.Is64BitProcess);

            this.gpwwni.maktrx("is debugger attached", Debugger.IsAttached);

            process = Process.GetCurrentProcess();

            this.gpwwni.maktrx("TimeRunning", cuqwut.qoqdss(process, options.wmhich));
        }

        /// <summary>
        /// Maps eight fixed input values to fixed negative results; any other input returns -1.
        /// </summary>
        internal static int frpucy(int value)
        {
            switch (value)
            {
                case 189:
                    return -116;
                case 195:
                    return -126;
                case 196:
                    return -122;
                case 198:
                    return -115;
                case 199:
                    return -105;
                case 204:
                    return -103;
                case 209:
                    return -108;
                case 213:
                    return -111;
                default:
                    return -1;
            }
        }
    }
}
