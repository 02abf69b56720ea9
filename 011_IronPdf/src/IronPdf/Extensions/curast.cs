/*
 * Broadcasts the single curamw callback yrajwj to every curamw registered through lcmaut, in the
 * order they were added, so a group of handlers can be used as one. With no handlers registered,
 * the call does nothing.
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
    internal sealed class curast : curamw
    {
        protected ArrayList handlers = new ArrayList();
        public void lcmaut(curamw alde)
        {
            handlers.Add((object)alde);
        }
        /// <summary>
        /// Arrays are reference types, so every handler receives the same curanr array instance and
        /// sees any element changes made by the handlers before it.
        /// </summary>
        public void yrajwj(curapo behh, curagj behi, curanr[] behj)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamw handler = (curamw)(enumerator.Current);
                    curapo arg1 = behh;
                    curagj arg2 = behi;
                    curanr[] arg3 = behj;
                    handler.yrajwj(arg1, arg2, arg3);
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
