/*
 * Resolves a property string into an xmuubq candidate. The string is parsed through a ScopeAdapter
 * that sees the requested type and instance. The code settles on an xmutza handler, which it
 * caches, and validates the handler against the parse result. It then returns the first candidate
 * from xmuucs.pisumz that passes xmuudh.djfaik under the current options. Name lookups made during
 * parsing go to the outer scope dxjwoh first. If that yields null, they raise uvttke or uvttkf,
 * whose event args may carry the answer. bahgww wraps the resolution as a yes/no test.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions {
    internal sealed class xmuubt : xmutyg, xmutyh {
        private EventHandler<xmutxm> functionMissing;

        private EventHandler<xmutxn> valueMissing;

        /// <summary>
        /// The add loop reads the field, builds the combined delegate and swaps it in only if the
        /// field is unchanged. If another thread changed it in between, the loop retries, so
        /// concurrent subscriptions are not lost and no lock is needed.
        /// </summary>
        public event EventHandler<xmutxm> uvttke {
            add {
                EventHandler<xmutxm> a, b, c;
                b = this.functionMissing;
                do {
                    a = b;
                    c = (EventHandler<xmutxm>)System.Delegate.Combine(a, value);
                    b = Interlocked.CompareExchange(ref this.functionMissing, c, a);
                } while ((object)a != (object)b);
            }
            remove {
                EventHandler<xmutxm> a, b, c;
                b = this.functionMissing;
                do {
                    a = b;
                    c = (EventHandler<xmutxm>)System.Delegate.Remove(a, value);
                    b = Interlocked.CompareExchange(ref this.functionMissing, c, a);
                } while ((object)a != (object)b);
            }
        }

        /// <summary>
        /// Copying the field to a local before the null check means an unsubscribe on another
        /// thread between the check and the call cannot make the call hit null.
        /// </summary>
        protected void skucjd(xmutxm e) {
            var a = this.functionMissing;
            if (a != null) {
                a(this, e);
            }
        }

        /// <summary>
        /// Internal wrapper that lets the nested ScopeAdapter raise the protected event.
        /// </summary>
        internal void bahgwu(xmutxm e) {
            this.skucjd(e);
        }

        /// <summary>
        /// Uses the same compare-and-swap retry pattern as uvttke.
        /// </summary>
        public event EventHandler<xmutxn> uvttkf {
            add {
                EventHandler<xmutxn> a, b, c;
                b = this.valueMissing;
                do {
                    a = b;
                    c = (EventHandler<xmutxn>)System.Delegate.Combine(a, value);
                    b = Interlocked.CompareExchange(ref this.valueMissing, c, a);
                } while ((object)a != (object)b);
            }
            remove {
                EventHandler<xmutxn> a, b, c;
                b = this.valueMissing;
                do {
                    a = b;
                    c = (EventHandler<xmutxn>)System.Delegate.Remove(a, value);
                    b = Interlocked.CompareExchange(ref this.valueMissing, c, a);
                } while ((object)a != (object)b);
            }
        }

        protected void skucje(xmutxn e) {
            var a = this.valueMissing;
            if (a != null) {
                a(this, e);
            }
        }

        internal void bahgwv(xmutxn e) {
            this.skucje(e);
        }

        private xmutyy scope;

        /// <summary>
        /// Outer scope that ScopeAdapter asks before it falls back to raising events.
        /// </summary>
        public xmutyy dxjwoh {
            get {
                return this.scope;
            }
            set {
                this.scope = value;
            }
        }

        private xmutza handler;

        /// <summary>
        /// The handler is cached: bahgwx fills it only while it is null. Later calls with a
        /// different type keep the first handler found.
        /// </summary>
        public xmutza dxjwoi {
            get {
                return this.handler;
            }
            set {
                this.handler = value;
            }
        }

        private xmutyp options;

        /// <summary>
        /// While the field is null, each get stores and returns xmutzg.secgmx.tmedtf, so assigning
        /// null brings that default back on the next read.
        /// </summary>
        public xmutyp dxjwoj {
            get {
                if ((this.options == null)) {
                    this.options = xmutzg.secgmx.tmedtf;
                }
                return this.options;
            }
            set {
                this.options = value;
            }
        }

        /// <summary>
        /// Any exception, including the ArgumentNullException for a null property, turns into
        /// false.
        /// </summary>
        public Boolean bahgww(string property, Type type = null, Object instance = null) {
            try {
                return (this.bahgwx(property, type, instance) != null);
            } catch (Exception) {
                return false;
            }
        }

        public xmuubq bahgwx(string property, Type type = null, Object instance = null) {
            if (property == null) {
                throw new ArgumentNullException("property");
            }
            // The adapter is bound to this type and instance, so name lookups made while parsing
            // go through this object's scope and events.
            var parser = new xmuubu((xmutyy)new ScopeAdapter(this, type, instance));
            parser.rdvuum(property);
            var current = this.dxjwoi;
            // Handler resolution order is the cached handler, then xmuudh.djfaip(type), then the
            // parser's dmcluw. If all of these are null, omonmk is thrown.
            if ((current == null)) {
                var found = xmuudh.djfaip(type);
                if ((found == null)) {
                    current = parser.dmcluw;
                }
                else {
                    current = found;
                    // When the parser produced an xmutxy, it takes over rpmfne from the found
                    // handler and is used in place of it.
                    if ((parser.dmcluw is xmutxy)) {
                        ((xmutxy)parser.dmcluw).rpmfne = found.rpmfne;
                        current = parser.dmcluw;
                    }
                }
                if ((current == null)) {
                    throw xmuudj.omonmk.xjupby(null);
                }
                this.dxjwoi = current;
            }
            xmuudh.djfaio(current);
            // The handler must accept the parser's dmcluy and dmclux, otherwise omonmh is thrown.
            if ((!current.wqnnyx(parser.dmcluy, parser.dmclux))) {
                throw xmuudj.omonmh.xjupby(null);
            }
            var settings = this.dxjwoj;
            var errors = new List<xmuudi>();
            // Candidates are tried in order and the first that passes its check is returned.
            // Failed checks are kept for error reporting.
            using (var candidates = xmuucs.pisumz(parser.dmclvc, type).GetEnumerator()) {
                while (candidates.MoveNext()) {
                    var candidate = ((xmuubq)candidates.Current);
                    var check = xmuudh.djfaik(candidate, settings, type, instance);
                    if (!check.xjupbx()) {
                        errors.Add(check);
                        continue;
                    }
                    return candidate;
                }
            }
            // One failure is thrown as itself, several are merged by xmuudh.djfain, and no
            // candidates at all gives omonmd.
            if ((errors.Count == 1)) {
                throw errors[0].xjupby(null);
            }
            if ((errors.Count > 1)) {
                throw xmuudh.djfain(errors);
            }
            throw xmuudj.omonmd.xjupby(null);
        }

        private sealed class ScopeAdapter : xmuubg {
            public ScopeAdapter(xmuubt owner, Type type, Object instance) {
                if ((owner == null)) {
                    throw new ArgumentNullException("outer");
                }
                this.owner = owner;
                this.targetType = type;
                this.targetInstance = instance;
            }

            private xmuubt owner;

            private Type targetType;

            private Object targetInstance;

            /// <summary>
            /// Asks the outer scope first. If that gives null, it raises uvttke and returns
            /// whatever a handler put in exvbio, which stays null if no handler sets it.
            /// </summary>
            public override xmuubf xxbygm(string name) {
                var outer = this.owner.dxjwoh;
                if ((outer != null)) {
                    var result = outer.xxbygm(name);
                    if ((result != null)) {
                        return result;
                    }
                }
                var args = new xmutxm(name);
                this.owner.bahgwu(args);
                return args.exvbio;
            }

            /// <summary>
            /// Calls xxbygn on the outer scope. When that gives null, it raises uvttkf and returns
            /// the epymve value a handler supplied.
            /// </summary>
            public override xmutza xxbygr(string name) {
                var outer = this.owner.dxjwoh;
                if ((outer != null)) {
                    var result = outer.xxbygn(name);
                    if ((result != null)) {
                        return result;
                    }
                }
                var args = new xmutxn(name);
                this.owner.bahgwv(args);
                return args.epymve;
            }
        }
    }
}
