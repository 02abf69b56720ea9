/*
 * Parses text, checks it against a key, then validates the entries it yields and returns the first
 * entry that passes. vndeel builds a vswlbt parser around a nested ForwardingResolver. That
 * resolver looks names up through the muowfq resolver first and, when that gives null, raises
 * ugjmmk or usilps so subscribers can supply the value. After parsing, the chosen key checks the
 * parser's output, and each candidate is validated against the muowfs context. vndeek wraps vndeel
 * and returns a boolean instead of letting exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class vswlbg : vswlad, vswlae
    {
        /// <summary>
        /// Lookup source that ForwardingResolver consults before raising either event; null skips
        /// straight to the events.
        /// </summary>
        private vswlaq resolver;

        /// <summary>
        /// Set through muowfr, but vndeel overwrites it with the parser's key after every parse, so
        /// a later call verifies with the key from the previous parse unless a caller resets it.
        /// </summary>
        private vswlas key;

        /// <summary>
        /// Filled lazily by the muowfs getter; null means "load the default on next read".
        /// </summary>
        private vswlag context;

        private System.EventHandler<vswkxk> itemResolving;

        private System.EventHandler<vswkxl> keyResolving;

        public event System.EventHandler<vswkxk> ugjmmk
        {
            // Lock-free subscribe: combine with the snapshot, then publish with CompareExchange;
            // if another thread changed the field meanwhile, the returned value differs from the
            // snapshot and the loop retries with it.
            add
            {
                System.EventHandler<vswkxk> previous;

                System.EventHandler<vswkxk> current = itemResolving;

                do
                {

                    previous = current;

                    System.EventHandler<vswkxk> combined = (System.EventHandler<vswkxk>)System.Delegate.Combine(previous, value);

                    current = System.Threading.Interlocked.CompareExchange(ref itemResolving, combined, previous);

                }
                while ((object)previous != (object)current);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove so concurrent unsubscribes
            // are not lost.
            remove
            {
                System.EventHandler<vswkxk> previous;

                System.EventHandler<vswkxk> current = itemResolving;

                do
                {

                    previous = current;

                    System.EventHandler<vswkxk> combined = (System.EventHandler<vswkxk>)System.Delegate.Remove(previous, value);

                    current = System.Threading.Interlocked.CompareExchange(ref itemResolving, combined, previous);

                }
                while ((object)previous != (object)current);
            }
        }

        protected void OnItemResolving(vswkxk args)
        {
            // Reading the field once into a local means a concurrent unsubscribe between the null
            // check and Invoke cannot make the call hit null.
            System.EventHandler<vswkxk> handler = itemResolving;

            if (handler != null)
            {
                handler.Invoke(this, args);
            }
        }

        /// <summary>
        /// Lets ForwardingResolver raise ugjmmk on behalf of this instance.
        /// </summary>
        internal void vndeei(vswkxk args)
        {
            OnItemResolving(args);
        }

        public event System.EventHandler<vswkxl> usilps
        {
            // Same compare-and-swap subscribe loop as ugjmmk, on keyResolving.
            add
            {
                System.EventHandler<vswkxl> previous;

                System.EventHandler<vswkxl> current = keyResolving;

                do
                {

                    previous = current;

                    System.EventHandler<vswkxl> combined = (System.EventHandler<vswkxl>)System.Delegate.Combine(previous, value);

                    current = System.Threading.Interlocked.CompareExchange(ref keyResolving, combined, previous);

                }
                while ((object)previous != (object)current);
            }
            remove
            {
                System.EventHandler<vswkxl> previous;

                System.EventHandler<vswkxl> current = keyResolving;

                do
                {

                    previous = current;

                    System.EventHandler<vswkxl> combined = (System.EventHandler<vswkxl>)System.Delegate.Remove(previous, value);

                    current = System.Threading.Interlocked.CompareExchange(ref keyResolving, combined, previous);

                }
                while ((object)previous != (object)current);
            }
        }

        protected void OnKeyResolving(vswkxl args)
        {
            System.EventHandler<vswkxl> handler = keyResolving;

            if (handler != null)
            {
                handler.Invoke(this, args);
            }
        }

        /// <summary>
        /// Lets ForwardingResolver raise usilps on behalf of this instance.
        /// </summary>
        internal void vndeej(vswkxl args)
        {
            OnKeyResolving(args);
        }

        public vswlaq muowfq
        {
            get
            {
                return resolver;
            }
            set
            {
                resolver = value;
            }
        }

        public vswlas muowfr
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public vswlag muowfs
        {
            get
            {
                // Assigning null through the setter makes the next read reload the default from
                // vswlau.wpjvji.ibscje.
                if (context == null)
                {
                    context = vswlau.wpjvji.ibscje;
                }

                return context;
            }
            set
            {
                context = value;
            }
        }

        public bool vndeek(string text, System.Type type = default(System.Type), object state = default(object))
        {
            // Any exception thrown by vndeel, including validation failures, is caught here and
            // turned into the fallback return value.
            try
            {
                return vndeel(text, type, state) != null;
            }
            catch (System.Exception)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        public vswldh vndeel(string text, System.Type type = default(System.Type), object state = default(object))
        {
            if (text == null)
            {
                throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("䔬䱌卦䩈倊䥌䵎卐ձףݙٛݜ۞ݠڢݞܠܥՇհܦܢ߮獰䙲䝴瑶畸ᕺ畼砾ᕾᑺၼ牺ᱼᑾ噰ᡲȴᅶ畸㙼噾扺慼牾卫吩䑫吭ա ݠݢޟڡަ܏重畹橻畽砿畹眻畽畿晹橻畻", 59068), vswqqf.ymnhmm(1089)));
            }

            // Lookups made while parsing go through the forwarding resolver, so muowfq and both
            // events are only used during tphvib.
            vswlbt parser = new vswlbt(new vswlbg.ForwardingResolver(this, type, state));

            parser.tphvib(text);

            // An explicitly set key takes precedence; the parser's key is only the fallback.
            vswlas verifyKey = muowfr;

            if (verifyKey == null)
            {
                verifyKey = parser.kixswx;
            }

            if (verifyKey == null)
            {
                throw vswlec.dbcgpu.udchmv(null);
            }

            // This runs after the fallback choice above, so it does not change which key verifies
            // this call.
            key = parser.kixswx;

            vswldg.mncxda(verifyKey, type);

            // If the chosen key rejects the parser's kixswz and kixswy, parsing stops before any
            // entry is validated.
            if (!verifyKey.sjmbqy(parser.kixswz, parser.kixswy))
            {
                throw vswlec.dbcgpr.udchmv(null);
            }

            vswlag validationContext = muowfs;

            System.Collections.Generic.List<vswleb> failures = new System.Collections.Generic.List<vswleb>();

            // Candidates are tried in order; the first that passes mncxcw is returned at once and
            // later ones are never checked.
            foreach (vswldd candidate in vswlch.obbumf(parser.kixsxd, type))
            {
                vswldh entry = (vswldh)candidate;

                vswleb result = vswldg.mncxcw(entry, validationContext, type, state);

                if (result.udchmu())
                {
                    return entry;
                }

                failures.Add(result);
            }

            // With exactly one recorded failure its own exception is thrown, with more a combined
            // exception from mncxcz, and with none (no candidates) the dbcgpn error.
            if (failures.Count == vswqqf.ymnhmm(1))
            {
                throw failures[vswqqf.ymnhmm(0)].udchmv(null);
            }

            if (failures.Count > vswqqf.ymnhmm(1))
            {
                throw vswldg.mncxcz(failures);
            }

            throw vswlec.dbcgpn.udchmv(null);
        }

        /// <summary>
        /// Passes the owner, type and state given to vndeel; only the owner is read in the lookups
        /// below.
        /// </summary>
        private sealed class ForwardingResolver : vswlbb
        {
            private vswlbg owner;

            private System.Type type;

            private object state;

            public ForwardingResolver(vswlbg owner, System.Type type, object state)
            {
                if (owner == null)
                {
                    throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("䥌卦䱌卦䩈倊䥌䵎卐ձףݙٛݜ۞ݠڢݞܠܥՇհܦܢ橮獰䙲䝴瑶畸ᕺ畼砾ᕾᑺၼ牺ᱼᑾ噰ᡲȴᅶ畸㙼噾扺慼牾卫吩䑫吭ա ݠݢޟڡަ܏重畹橻畽砿畹眻畽畿晹畹畻畫橹牻映晻汽", 60449), vswqqf.ymnhmm(1090)));
                }

                this.owner = owner;

                this.type = type;

                this.state = state;
            }

            public override vswleh wsrvbd(string name)
            {
                // The resolver is read on every lookup, so changing muowfq mid-parse affects later
                // names.
                vswlaq inner = owner.muowfq;

                vswleh found = null;

                if (inner != null)
                {
                    found = inner.wsrvbd(name);
                }

                if (found != null)
                {
                    return found;
                }

                vswkxk args = new vswkxk(name);

                // Handlers answer by setting yeqwdn on the args; with no subscriber the value
                // stays as vswkxk's constructor left it.
                owner.vndeei(args);

                return args.yeqwdn;
            }

            public override vswlas pkuvmp(string name)
            {
                vswlaq inner = owner.muowfq;

                vswlas found = null;

                if (inner != null)
                {
                    // Key lookups call the inner resolver's wsrvbe, not pkuvmp.
                    found = inner.wsrvbe(name);
                }

                if (found != null)
                {
                    return found;
                }

                vswkxl args = new vswkxl(name);

                owner.vndeej(args);

                // Whatever the usilps handlers placed in bfmton is returned, possibly null.
                return args.bfmton;
            }
        }
    }
}
