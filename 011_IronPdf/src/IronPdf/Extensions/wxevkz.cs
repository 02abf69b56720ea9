/*
 * Connects the current AppDomain's UnhandledException and ProcessExit events to the wxevkx
 * instance held in wxevkx.oewews, building a message for each event and handing it to that
 * instance's rkgpvu. Each event kind has an optional callback in a static field, which receives
 * freshly created event args before they are wrapped in the message. The exit handler is attached
 * only while no wxevls entry exists in the wxevkk.fyhkei registry.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Hooks your handler into the exception-reporting mechanism of the current AppDomain.
    /// </summary>
    internal static class wxevkz
    {
        /// <summary>
        /// Shared by every wxevkx instance; each hxlcyv call replaces it, including with null.
        /// </summary>
        private static Action<wxevlr> eemxyb;

        public static wxevkx hxlcyv(this wxevkx aml, Action<wxevlr> amm = null)
        {
            // Locks on the passed instance, so only callers sharing that object are serialized.
            lock (aml)
            {
                eemxyb = amm;
                hxlcyx();
                return aml;
            }
        }

        public static bool hxlcyw(this wxevkx amn, Exception amo)
        {
            var eventArgs = new wxevlr();

            eemxyb?.Invoke(eventArgs);

            var msg = new wxevln(amo, eventArgs);
            return amn.rkgpvu(msg);
        }

        private static void hxlcyx()
        {
            // Removing before adding keeps one subscription however often setup runs; removing an
            // unattached handler does nothing.
            AppDomain.CurrentDomain.UnhandledException -= hxlcyy;
            AppDomain.CurrentDomain.UnhandledException += hxlcyy;
        }

        private static void hxlcyy(object amp, UnhandledExceptionEventArgs amq)
        {
            if (amq == null)
                return;

            // Events are dropped while no instance is registered.
            var mb = wxevkx.oewews;
            if (mb == null)
                return;

            // should not be a crash, just return
            if (!(amq.ExceptionObject is Exception ex))
                return;

            mb.hxlcyw(ex);
        }

        // process exit message

        private static Action<wxevma> eemxyc;

        public static wxevkx hxlcyz(this wxevkx amr, Action<wxevma> ams = null)
        {
            lock (amr)
            {
                eemxyc = ams;
                
                // only add this event once
                if (wxevkk.fyhkei.xsakvp(typeof(wxevls)) == null)
                {
                    wxevkk.fyhkei.nmtyig(typeof(wxevls), new wxevlu());
                    hxlczb();
                }
                
                return amr;
            }
        }

        public static bool hxlcza(this wxevkx amt)
        {
            var eventArgs = new wxevma();

            eemxyc?.Invoke(eventArgs);

            var msg = new wxevly(eventArgs);
            
            return amt.rkgpvu(msg);
        }

        private static void hxlczb()
        {
            AppDomain.CurrentDomain.ProcessExit += hxlczc;
        }

        private static void hxlczc(object amu, EventArgs amv)
        {
            var mb = wxevkx.oewews;
            if (mb == null)
                return;

            mb.hxlcza();
        }
    }
}
