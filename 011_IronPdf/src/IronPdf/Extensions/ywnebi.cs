/*
 * Resolves a string expression to a ywnedj result and lets callers plug in name lookups. pttakt
 * parses the expression with a ywnebv fed by a private LookupSource, picks a target container, and
 * tests each candidate from ywnecj.deehmv against the binder, returning the first that matches.
 * Name lookups first ask the mopajv provider and, if it returns null, raise vkwycd or vkwyce so
 * subscribers can supply the answer. pttaks wraps pttakt and turns any exception into false.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class ywnebi : ywneaf, ywneag
    {
        /// <summary>
        /// Read on every lookup by LookupSource, so replacing it affects later resolutions but not
        /// the expression currently being parsed.
        /// </summary>
        private ywneas provider;

        private ywneau container;

        private ywneai binder;

        /// <summary>
        /// Add and remove retry a compare-exchange until no other thread has swapped the handler
        /// list in between, so concurrent subscriptions are not lost without taking a lock.
        /// </summary>
        public event EventHandler<ywndxm> vkwycd
        {
            add
            {
                EventHandler<ywndxm> eventHandler;
                EventHandler<ywndxm> eventHandler2 = entryResolveHandlers;
                while (true)
                {
                    eventHandler = eventHandler2;
                    EventHandler<ywndxm> value2 = (EventHandler<ywndxm>)Delegate.Combine(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref entryResolveHandlers, value2, eventHandler);
                    if ((object)eventHandler2 == eventHandler)
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<ywndxm> eventHandler;
                EventHandler<ywndxm> eventHandler2 = entryResolveHandlers;
                while (true)
                {
                    eventHandler = eventHandler2;
                    EventHandler<ywndxm> value2 = (EventHandler<ywndxm>)Delegate.Remove(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref entryResolveHandlers, value2, eventHandler);
                    if ((object)eventHandler2 == eventHandler)
                    {
                        break;
                    }
                }
            }
        }

        private void RaiseEntryResolve(ywndxm args)
        {
            // Copying the field first means a handler removed on another thread after the null
            // check cannot cause a null invocation.
            var eventHandler = entryResolveHandlers;
            if (!(eventHandler == null))
            {
                eventHandler(this, args);
            }
        }

        /// <summary>
        /// Lets the nested LookupSource raise the event, which only the declaring class may do.
        /// </summary>
        internal void pttakq(ywndxm args)
        {
            RaiseEntryResolve(args);
        }
        private EventHandler<ywndxm> entryResolveHandlers;

        public event EventHandler<ywndxn> vkwyce
        {
            add
            {
                EventHandler<ywndxn> eventHandler;
                EventHandler<ywndxn> eventHandler2 = containerResolveHandlers;
                while (true)
                {
                    eventHandler = eventHandler2;
                    EventHandler<ywndxn> value2 = (EventHandler<ywndxn>)Delegate.Combine(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref containerResolveHandlers, value2, eventHandler);
                    if ((object)eventHandler2 == eventHandler)
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<ywndxn> eventHandler;
                EventHandler<ywndxn> eventHandler2 = containerResolveHandlers;
                while (true)
                {
                    eventHandler = eventHandler2;
                    EventHandler<ywndxn> value2 = (EventHandler<ywndxn>)Delegate.Remove(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref containerResolveHandlers, value2, eventHandler);
                    if ((object)eventHandler2 == eventHandler)
                    {
                        break;
                    }
                }
            }
        }

        private void RaiseContainerResolve(ywndxn args)
        {
            var eventHandler = containerResolveHandlers;
            if (!(eventHandler == null))
            {
                eventHandler(this, args);
            }
        }

        internal void pttakr(ywndxn args)
        {
            RaiseContainerResolve(args);
        }
        private EventHandler<ywndxn> containerResolveHandlers;

        public ywneas mopajv
        {
            get
            {
                return provider;
            }
            set
            {
                provider = value;
            }
        }

        public ywneau mopajw
        {
            get
            {
                return container;
            }
            set
            {
                container = value;
            }
        }

        public ywneai mopajx
        {
            get
            {
                ywneai current;
                // Lazily falls back to ywneaw.nqudsl.vhwjxs when no binder is set; assigning null
                // makes the next get reload that default.
                if ((current = binder) == null)
                {
                    current = (binder = ywneaw.nqudsl.vhwjxs);
                }
                return current;
            }
            set
            {
                binder = value;
            }
        }

        /// <summary>
        /// Returns true only when resolution yields a non-null result; any exception thrown during
        /// resolution, including one for a null expression, yields false.
        /// </summary>
        public bool pttaks(string expression, Type expectedType = null, object state = null)
        {
            try
            {
                return pttakt(expression, expectedType, state) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ywnedj pttakt(string expression, Type expectedType = null, object state = null)
        {
            if (expression == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59627), 1088));
            }
            // The lookup source captures expectedType and state so name callbacks during parsing
            // see the same arguments as this call.
            ywnebd value = new ywnebi.LookupSource(this, expectedType, state);
            ywnebv resolver = new ywnebv(value);
            resolver.vhfrug(expression);
            // An explicitly set mopajw takes precedence; the container found by the parser is used
            // only when none is set.
            ywneau target = mopajw;
            if (target == null)
            {
                target = resolver.pmvgel;
            }
            if (target == null)
            {
                throw ywneee.pnrgsg.glqcof(null);
            }
            // The field is overwritten with the parser's container even when the explicit one was
            // used as the target, so a later call's choice of target also depends on this call's
            // result.
            container = resolver.pmvgel;
            ywnedi.jcltuj(target, expectedType);
            // The target must accept the parsed pmvgen and pmvgem values before any candidate is
            // tried.
            if (!target.yiwaza(resolver.pmvgen, resolver.pmvgem))
            {
                throw ywneee.pnrgsd.glqcof(null);
            }
            ywneai currentBinder = mopajx;
            List<ywneed> list = new List<ywneed>();
            // Candidates are tried in enumeration order and the first whose match reports success
            // wins; failed matches are kept only to build the error.
            using (IEnumerator<ywnedf> enumerator = ywnecj.deehmv(resolver.pmvger, expectedType).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ywnedj type = (ywnedj)enumerator.Current;
                    ywneed match = ywnedi.jcltuf(type, currentBinder, expectedType, state);
                    if (match.glqcoe())
                    {
                        return type;
                    }
                    list.Add(match);
                }
            }
            // Exactly one failed candidate rethrows that candidate's own error, giving the caller
            // its specific reason.
            if (list.Count == 1)
            {
                throw list[0].glqcof(null);
            }
            // Reached only when no candidates were produced at all; for example, three failing
            // candidates skip this and go to jcltui with the list of three.
            if (list.Count <= 1)
            {
                throw ywneee.pnrgrz.glqcof(null);
            }
            throw ywnedi.jcltui(list);
        }

        /// <summary>
        /// Bridges parser lookups back to the owning instance, trying its provider before its
        /// events.
        /// </summary>
        private sealed class LookupSource : ywnebd
        {
            private ywnebi owner;

            private Type expectedType;

            private object state;

            public LookupSource(ywnebi owner, Type expectedType, object state)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60889), 1089));
                }
                this.owner = owner;
                this.expectedType = expectedType;
                this.state = state;
            }

            /// <summary>
            /// A provider result that is not null suppresses the event; otherwise the result is
            /// whatever the entry handlers left in dhmbgv, which stays null when no handler is
            /// attached.
            /// </summary>
            public override ywneej nhmlcj(string name)
            {
                ywneej result = null;
                ywneas provider = owner.mopajv;
                if (provider != null)
                {
                    result = provider.nhmlcj(name);
                }
                if (result == null)
                {
                    ywndxm args = new ywndxm(name);
                    owner.pttakq(args);
                    result = args.dhmbgv;
                }
                return result;
            }

            /// <summary>
            /// Same order as nhmlcj but for containers: provider.lmktes first, then the vkwyce
            /// handlers via ahlgjc.
            /// </summary>
            public override ywneau nhmlck(string name)
            {
                ywneau result = null;
                ywneas provider = owner.mopajv;
                if (provider != null)
                {
                    result = provider.lmktes(name);
                }
                if (result == null)
                {
                    ywndxn args = new ywndxn(name);
                    owner.pttakr(args);
                    result = args.ahlgjc;
                }
                return result;
            }
        }
    }
}
