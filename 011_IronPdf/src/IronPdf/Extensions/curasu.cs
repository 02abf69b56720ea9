/*
 * Relays qykfhz to every curamx added through qykfhy, in registration order, letting several
 * curamx handlers act as one. A handler that throws stops the relay for all the handlers after it.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Web;
using System.Management;
using System.Numerics;
using System.Xml.XPath;
namespace IronPdf.Extensions
{
    internal sealed class curasu : curamx
    {
        protected ArrayList handlers = new ArrayList();
        public void qykfhy(curamx aldf)
        {
            handlers.Add((object)aldf);
        }
        /// <summary>
        /// The jagged float array, the float array and the curanr array are references, so every
        /// handler gets the very same arrays, while the two ints are copied for each call.
        /// </summary>
        public void qykfhz(curaps behw, float[][] behx, float[] behy, int behz, int beia, curanr[] beib)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamx handler = (curamx)(enumerator.Current);
                    curaps arg1 = behw;
                    float[][] arg2 = behx;
                    float[] arg3 = behy;
                    int arg4 = behz;
                    int arg5 = beia;
                    curanr[] arg6 = beib;
                    handler.qykfhz(arg1, arg2, arg3, arg4, arg5, arg6);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
