/*
 * Resolves a name into a tomivv. tomivy.juwbpp builds a tomivz context from the name, picks a
 * matcher and checks it, then tests each candidate from tomiwx.nrdnis against a provider and
 * returns the first one that passes. Name lookups made through the context go to the nested
 * ForwardingResolver, which asks the mrutdb resolver first. If that gives nothing, it raises the
 * waqjhm or vnexkj event so a subscriber can supply the answer in the event args. tomivx is a
 * separate small type that creates a tomivw and holds a static integer-mapping helper.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps no instance state, and yjisuh creates a new tomivw on every call.
    /// </summary>
    internal sealed class tomivx : tomisr<tomivv>, tomisq
    {
        public tomiss yjisuh()
        {
            return new tomivw();
        }

        /// <summary>
        /// Subtracts a computed offset from value and uses the difference to pick one of several
        /// computed results; any difference without a case falls to the default branch.
        /// </summary>
        internal static int ipcrhs(int value)
        {
            int num = value;
            switch (num - (~(tomokh.bfpxhg(868) + tomokh.bfpxhg(869) << tomokh.bfpxhg(6)) - tomokh.bfpxhg(870)))
            {
            case 4:
                return ~(tomokh.bfpxhg(871) - tomokh.bfpxhg(872)) + tomokh.bfpxhg(873);
            case 3:
                return ~(tomokh.bfpxhg(168) << tomokh.bfpxhg(1));
            case 1:
                return tomokh.bfpxhg(76) << tomokh.bfpxhg(29) >> tomokh.bfpxhg(29);
            case 5:
                return (~tomokh.bfpxhg(874) ^ tomokh.bfpxhg(875)) + tomokh.bfpxhg(876);
            case 0:
                return ~(~-tomokh.bfpxhg(152) >> tomokh.bfpxhg(1));
            case 7:
                return (tomokh.bfpxhg(877) ^ tomokh.bfpxhg(878)) + tomokh.bfpxhg(879) - tomokh.bfpxhg(880);
            default:
                return tomokh.bfpxhg(881) ^ tomokh.bfpxhg(882);
            }
        }
    }

    internal sealed class tomivy : tomisl, tomism
    {
        /// <summary>
        /// Backing fields for the three properties below; they can be replaced at any time between
        /// resolutions.
        /// </summary>
        private tomitd resolver;
        private tomitf matcher;
        private tomisu provider;
        private EventHandler<tomirr> waqjhmHandler;
        private EventHandler<tomirs> vnexkjHandler;

        /// <summary>
        /// The add and remove accessors update the delegate without a lock: each reads the current
        /// delegate, builds a combined or reduced copy, and swaps it in only if no other thread
        /// changed the field in the meantime, otherwise it retries.
        /// </summary>
        public event EventHandler<tomirr> waqjhm
        {
            add
            {
                EventHandler<tomirr> eventHandler = this.waqjhmHandler;
                EventHandler<tomirr> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<tomirr> value2 = (EventHandler<tomirr>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<tomirr>>(ref this.waqjhmHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<tomirr> eventHandler = this.waqjhmHandler;
                EventHandler<tomirr> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<tomirr> value2 = (EventHandler<tomirr>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<tomirr>>(ref this.waqjhmHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Lets the nested ForwardingResolver raise waqjhm, since an event can only be invoked from
        /// inside its declaring class.
        /// </summary>
        internal void juwbpm(tomirr args)
        {
            this.RaiseWaqjhm(args);
        }

        private void RaiseWaqjhm(tomirr args)
        {
            // Copies the field to a local first, so a handler removed on another thread after the
            // null check cannot leave a null delegate to invoke.
            EventHandler<tomirr> eventHandler = this.waqjhmHandler;
            EventHandler<tomirr> eventHandler2 = eventHandler;
            if (eventHandler2 != null)
            {
                eventHandler2(this, args);
            }
        }

        /// <summary>
        /// Uses the same compare-exchange retry loop as waqjhm, for the second kind of lookup.
        /// </summary>
        public event EventHandler<tomirs> vnexkj
        {
            add
            {
                EventHandler<tomirs> eventHandler = this.vnexkjHandler;
                EventHandler<tomirs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<tomirs> value2 = (EventHandler<tomirs>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<tomirs>>(ref this.vnexkjHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<tomirs> eventHandler = this.vnexkjHandler;
                EventHandler<tomirs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<tomirs> value2 = (EventHandler<tomirs>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<tomirs>>(ref this.vnexkjHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        internal void juwbpn(tomirs args)
        {
            this.RaiseVnexkj(args);
        }

        private void RaiseVnexkj(tomirs args)
        {
            EventHandler<tomirs> eventHandler = this.vnexkjHandler;
            EventHandler<tomirs> eventHandler2 = eventHandler;
            if (eventHandler2 != null)
            {
                eventHandler2(this, args);
            }
        }

        public tomitd mrutdb
        {
            get
            {
                return this.resolver;
            }
            set
            {
                this.resolver = value;
            }
        }

        public tomitf mrutdc
        {
            get
            {
                return this.matcher;
            }
            set
            {
                this.matcher = value;
            }
        }

        /// <summary>
        /// On a read while unset, falls back to tomitl.oinvjj.pgtiwl and caches it in the field;
        /// assigning null brings the fallback back on the next read.
        /// </summary>
        public tomisu mrutdd
        {
            get
            {
                bool flag = this.provider == null;
                if (flag)
                {
                    this.provider = tomitl.oinvjj.pgtiwl;
                }
                return this.provider;
            }
            set
            {
                this.provider = value;
            }
        }

        /// <summary>
        /// Same as juwbpp, but reports success as true and turns any exception into the value of
        /// comparing tomokh.bfpxhg(0) with zero, rather than letting it propagate.
        /// </summary>
        public bool juwbpo(string name, Type type = null, object state = null)
        {
            try
            {
                return this.juwbpp(name, type, state) != null;
            }
            catch (Exception)
            {
                return tomokh.bfpxhg(0) != 0;
            }
        }

        public tomivv juwbpp(string name, Type type = null, object state = null)
        {
            // Only null is rejected here; other name values are passed on to the context.
            bool flag = name == null;
            if (flag)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59387), tomokh.bfpxhg(883)));
            }
            // The context gets a ForwardingResolver bound to this instance and to the caller's
            // type and state, so lookups it makes go through mrutdb and then the events.
            tomivz context = new tomivz(new ForwardingResolver(this, type, state));
            context.msnyha(name);
            // An explicitly set matcher wins; otherwise the context's poannx is used, and an
            // exception is thrown if both are null.
            tomitf activeMatcher = this.mrutdc;
            bool flag2 = activeMatcher == null;
            if (flag2)
            {
                activeMatcher = context.poannx;
            }
            bool flag4 = activeMatcher == null;
            if (flag4)
            {
                throw tomixo.tqklyy.fmitss(null);
            }
            // Stores the context's matcher in the field whichever matcher was chosen above, so
            // later calls read it through mrutdc and skip the fallback.
            this.matcher = context.poannx;
            tomixm.picsjy(activeMatcher, type);
            // The matcher must accept the context's poannz and poanny before any candidate is
            // tried.
            bool flag5 = !activeMatcher.xipwui(context.poannz, context.poanny);
            if (flag5)
            {
                throw tomixo.tqklyv.fmitss(null);
            }
            tomisu activeProvider = this.mrutdd;
            List<tomixn> list = new List<tomixn>();
            // Candidates are tried in the order nrdnis yields them; the first whose picsju result
            // reports fmitsr is returned at once, and each failing result is kept for the error
            // thrown below.
            foreach (tomivv candidate in tomiwx.nrdnis(context.poanod, type))
            {
                tomixn result = tomixm.picsju(candidate, activeProvider, type, state);
                bool flag6 = result.fmitsr();
                if (flag6)
                {
                    return candidate;
                }
                list.Add(result);
            }
            // If the number of failures equals tomokh.bfpxhg(1), the failure at index
            // tomokh.bfpxhg(0) is thrown as it stands; if the count is greater, picsjx combines
            // all of them into one exception.
            bool flag8 = list.Count == tomokh.bfpxhg(1);
            if (flag8)
            {
                throw list[tomokh.bfpxhg(0)].fmitss(null);
            }
            bool flag9 = list.Count > tomokh.bfpxhg(1);
            if (flag9)
            {
                throw tomixm.picsjx(list);
            }
            // Reached when fewer failures than that were collected, which includes nrdnis yielding
            // no candidates at all.
            throw tomixo.tqklyr.fmitss(null);
        }

        private sealed class ForwardingResolver : tomivl
        {
            private tomivy owner;
            private Type type;
            private object state;

            /// <summary>
            /// Only the owner is required; type and state may be null and are stored unchecked.
            /// </summary>
            public ForwardingResolver(tomivy owner, Type type, object state)
            {
                bool flag = owner == null;
                if (flag)
                {
                    throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58133), tomokh.bfpxhg(884)));
                }
                this.owner = owner;
                this.type = type;
                this.state = state;
            }

            /// <summary>
            /// The owner's mrutdb resolver is asked first. A null resolver or a null answer leads
            /// to raising waqjhm with a tomirr for the name, and whatever a handler put in vplnpu
            /// is returned. That is null when no handler is attached or none set it.
            /// </summary>
            public override tomivk yrjxsc(string name)
            {
                tomivk result = null;
                tomitd externalResolver = this.owner.mrutdb;
                bool flag2 = externalResolver != null;
                if (flag2)
                {
                    result = externalResolver.yrjxsc(name);
                }
                bool flag3 = result != null;
                if (flag3)
                {
                    return result;
                }
                tomirr args = new tomirr(name);
                this.owner.juwbpm(args);
                result = args.vplnpu;
                return result;
            }

            /// <summary>
            /// Follows the same order as yrjxsc, but calls ogsjjm on the external resolver and
            /// falls back to the vnexkj event, returning the args' ggijse.
            /// </summary>
            public override tomitf wdelmq(string name)
            {
                tomitf result = null;
                tomitd externalResolver = this.owner.mrutdb;
                bool flag2 = externalResolver != null;
                if (flag2)
                {
                    result = externalResolver.ogsjjm(name);
                }
                bool flag3 = result != null;
                if (flag3)
                {
                    return result;
                }
                tomirs args = new tomirs(name);
                this.owner.juwbpn(args);
                result = args.ggijse;
                return result;
            }
        }
    }
}
