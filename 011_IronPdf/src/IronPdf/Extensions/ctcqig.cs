/*
 * A partial class that can be enumerated as ctcqje items and disposed, which publishes two events
 * and raises a third handler, jnekoz, with ctcqis arguments built by ctcqis factory methods. When
 * a handler sets dokynu on its arguments, the raiser records it in a sticky flag (jnekoe, jnekof
 * or jnekod), and the internal raisers return that flag to their caller. The two public methods
 * pass a code to gpgsaj with true, and one of them first stores a mode in xuoayg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class ctcqig : IEnumerable, IEnumerable<ctcqje>, IDisposable
    {
        #region Events
        /// <summary>
        /// Add and remove run a compare-exchange loop: read the current delegate, build the
        /// combined or reduced list, and store it only if the field still holds what was read. If
        /// another thread changed the field in between, the loop retries with the newer value, so
        /// concurrent subscribers are not lost and no lock is needed.
        /// </summary>
        public event EventHandler<ctcqiq> npicff
        {
            add
            {
                EventHandler<ctcqiq> p;
                EventHandler<ctcqiq> p2 = jnekpa;
                do
                {
                    p = p2;
                    p2 = Interlocked.CompareExchange(ref jnekpa, (EventHandler<ctcqiq>)Delegate.Combine(p, value), p2);
                }
                while (p2 != p);
            }
            remove
            {
                EventHandler<ctcqiq> p;
                EventHandler<ctcqiq> p2 = jnekpa;
                do
                {
                    p = p2;
                    p2 = Interlocked.CompareExchange(ref jnekpa, (EventHandler<ctcqiq>)Delegate.Remove(p, value), p2);
                }
                while (p2 != p);
            }
        }

        /// <summary>
        /// Same lock-free compare-exchange pattern as npicff, applied to the jnekpb field.
        /// </summary>
        public event EventHandler<ctcqit> npicfg
        {
            add
            {
                EventHandler<ctcqit> p;
                EventHandler<ctcqit> p2 = jnekpb;
                do
                {
                    p = p2;
                    p2 = Interlocked.CompareExchange(ref jnekpb, (EventHandler<ctcqit>)Delegate.Combine(p, value), p2);
                }
                while (p2 != p);
            }
            remove
            {
                EventHandler<ctcqit> p;
                EventHandler<ctcqit> p2 = jnekpb;
                do
                {
                    p = p2;
                    p2 = Interlocked.CompareExchange(ref jnekpb, (EventHandler<ctcqit>)Delegate.Remove(p, value), p2);
                }
                while (p2 != p);
            }
        }
        #endregion

        #region Request Processing Events

        /// <summary>
        /// Nothing here clears jnekoe. Once any handler sets dokynu, every later call returns true,
        /// even with no handler attached. Example: a first call sets dokynu and returns true; a
        /// second call whose handler leaves dokynu false still returns true.
        /// </summary>
        internal bool gpgrzy(ctcqje item, long start, long length)
        {
            EventHandler<ctcqis> handler = jnekoz;
            if (handler != null)
            {
                ctcqis args = ctcqis.ggdafx(xuoayx, item, start, length);
                handler(this, args);
                if (args.dokynu)
                    jnekoe = true;
            }
            return jnekoe;
        }

        internal bool gpgrzz(ctcqje item, string text, bool primary)
        {
            EventHandler<ctcqis> handler = jnekoz;
            if (handler != null)
            {
                // primary chooses the factory, ggdafx or ggdafz, that builds the arguments for the
                // same item and text.
                ctcqis args = primary ? ctcqis.ggdafx(xuoayx, item, text) : ctcqis.ggdafz(xuoayx, item, text);
                handler(this, args);
                if (args.dokynu)
                    jnekoe = true;
            }
            return jnekoe;
        }

        internal bool gpgsaa(ctcqje item, string message)
        {
            EventHandler<ctcqis> handler = jnekoz;
            if (handler != null)
            {
                ctcqis args = ctcqis.ggdafy(xuoayx, item, message);
                handler(this, args);
                if (args.dokynu)
                    jnekoe = true;
            }
            return jnekoe;
        }

        /// <summary>
        /// Unlike the internal raisers, this one and gpgsac ignore dokynu and return nothing.
        /// </summary>
        private void gpgsab(string message)
        {
            EventHandler<ctcqis> handler = jnekoz;
            if (handler != null)
            {
                ctcqis args = ctcqis.ggdafy(xuoayx, message);
                handler(this, args);
            }
        }

        private void gpgsac(string message)
        {
            EventHandler<ctcqis> handler = jnekoz;
            if (handler != null)
            {
                ctcqis args = ctcqis.ggdafx(xuoayx, message);
                handler(this, args);
            }
        }

        /// <summary>
        /// Sets jnekof if a handler sets dokynu; gpgsae raises with different arguments and sets no
        /// flag.
        /// </summary>
        private void gpgsad()
        {
            EventHandler<ctcqiq> handler = jnekpa;
            if (handler != null)
            {
                ctcqiq args = ctcqiq.qqbqxg(xuoayx);
                handler(this, args);
                if (args.dokynu)
                    jnekof = true;
            }
        }

        private void gpgsae()
        {
            EventHandler<ctcqiq> handler = jnekpa;
            if (handler != null)
            {
                ctcqiq args = ctcqiq.qqbqxh(xuoayx);
                handler(this, args);
            }
        }

        internal void gpgsaf(ctcqje item)
        {
            EventHandler<ctcqiq> handler = jnekpa;
            if (handler != null)
            {
                // The value passed is jneknl.Count at the moment of the call.
                ctcqiq args = ctcqiq.qqbqxg(xuoayx, item, jneknl.Count);
                handler(this, args);
                if (args.dokynu)
                    jnekof = true;
            }
        }

        /// <summary>
        /// The argument creation, the handler call and the flag update all run under a lock on
        /// jnekoc, so concurrent callers reporting errors are handled one at a time. jnekod latches
        /// in the same way as jnekoe.
        /// </summary>
        internal bool gpgsag(ctcqje item, Exception exception)
        {
            EventHandler<ctcqit> handler = jnekpb;
            if (handler != null)
            {
                lock (jnekoc)
                {
                    ctcqit args = ctcqit.abuqyp(xuoaxl, item, exception);
                    jnekpb(this, args);
                    if (args.dokynu)
                        jnekod = true;
                }
            }
            return jnekod;
        }

        #endregion

        #region Request Code Processing
        public void gpgsah(string code)
        {
            gpgsaj(code, true);
        }

        public void gpgsai(string code, ctcqiu mode)
        {
            // The mode is stored before gpgsaj runs, so that call sees it. The stored value also
            // stays in place for later gpgsah calls, which do not reset it.
            xuoayg = mode;
            gpgsaj(code, true);
        }
        #endregion
    }
}
