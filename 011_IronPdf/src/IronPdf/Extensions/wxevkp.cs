/*
 * Singleton wxevjo that reports values from wxevpk, wxevpj and wxevpc alongside process facts from
 * the runtime; wxevks registers sijxnk as the wxevjo service.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class wxevkp : wxevjo
    {
        public static readonly wxevkp sijxnk;

        public bool vqmmgh => wxevpk.ftxwnz;

        public string vqmmgi => wxevpk.ftxwoa;

        public bool vqmmgj => wxevpj.jjmiso(default(DateTime?));

        public string vqmmgl => wxevpc.rqpupp;

        /// <summary>
        /// Returns the same value as vqmmgl.
        /// </summary>
        public string vqmmgn => vqmmgl;

        public int vqmmgk
        {
            get
            {
                try
                {
                    return wxevpc.rqpupq;
                }
                catch (Exception)
                {
                    // Fallback when reading rqpupq throws: counts running processes sharing this
                    // process's name, which includes the current process.
                    return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;
                }
            }
        }

        public string vqmmgm => wxevpj.jjmisp();

        public bool vqmmgo => Environment.Is64BitProcess;

        public string xcqmjk(wxevjt context)
        {
            if (context == null)
            {
                // A null context yields an empty string rather than an exception.
                return string.Empty;
            }
            return context.tsqjae;
        }

        static wxevkp()
        {
            sijxnk = new wxevkp();
        }
    }
}
