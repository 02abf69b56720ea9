/*
 * Holds two process-wide settings, a curbgr handler and a curbok source, and changes each only
 * between calls to curbus.pvwtni and curbus.pvwtnk. The pvwtnk call sits in a finally block, so it
 * runs even when a setter throws. The handler can be set once: the first read without a prior set
 * fixes it to curbgr.curboks, and a later set with a different value throws. The source rejects
 * null and can be replaced until curbof.dsdxtc becomes true.
 */
using System;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    internal static class curboj
    {
        public const string lxjxfy = "PlatformDefault";
        private static curbgr handler;
        private static bool handlerSet;
        private static curbok source;


        public static curbgr plcrjf
        {
            get
            {
                // The default is assigned through the setter, so merely reading the handler fixes
                // it and blocks any different value afterwards.
                if (!handlerSet)
                    plcrjf = curbgr.curboks;
                return handler;
            }
            set
            {
                try
                {
                    curbus.pvwtni();
                    if (handlerSet)
                    {
                        // Setting the value already in place returns silently instead of throwing.
                        if (handler == value)
                            return;
                        throw new InvalidOperationException("Too late to set a notes handler");
                    }
                    handler = value;
                    handlerSet = true;
                }
                finally
                {
                    curbus.pvwtnk();
                }
            }
        }

        public static curbok plcrjg
        {
            get { return source; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException();
                try
                {
                    curbus.pvwtni();
                    // The object casts force a reference comparison; the same instance returns
                    // before the dsdxtc check, so reassigning it succeeds even when it is too late
                    // for a new one.
                    if ((object) source == (object) value)
                        return;
                    if (curbof.dsdxtc)
                        throw new InvalidOperationException("Too late to set the source");
                    source = value;
                }
                finally
                {
                    curbus.pvwtnk();
                }
            }
        }
    }
}
