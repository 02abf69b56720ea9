/*
 * Single shared cuqwqt implementation, jddpjp, whose properties read values from the static
 * members of cuqwwp, cuqwwo and cuqwwh, or from the process environment.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;

    internal sealed class cuqwru : cuqwqt
    {
        public static readonly cuqwru jddpjp = new cuqwru();
        public bool xirjee => cuqwwp.nbotmt;
        public string xirjef => cuqwwp.nbotmu;
        /// <summary>
        /// Passes a null DateTime? to qqnjxf.
        /// </summary>
        public bool xirjeg => cuqwwo.qqnjxf(default(DateTime?));
        public string xirjei => cuqwwh.eyqhbd;
        public string xirjek => this.xirjei;

        public int xirjeh
        {
            get
            {
                try
                {
                    return cuqwwh.eyqhbe;
                }
                catch (Exception)
                {
                    // If eyqhbe throws, this counts processes sharing the current process's name,
                    // which includes the current process itself.
                    return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;
                }
            }
        }

        public string xirjej => cuqwwo.qqnjxg();

        public bool xirjel => Environment.Is64BitProcess;

        /// <summary>
        /// A null context yields an empty string instead of throwing.
        /// </summary>
        public string kadpuf(cuqwqy context) => context != null ? context.qxgudt : string.Empty;
    }
}
