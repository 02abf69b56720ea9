/*
 * Parses text, checks it against a configured or parsed syntax, and returns the first candidate
 * that passes validation. vnkkvw builds a vswlck parser around a ResolutionContext, which routes
 * name lookups back through this instance's resolver, decoder and two resolving events. The events
 * use lock-free add and remove, so handlers can be attached from several threads. vnkkvv runs the
 * same work but turns any exception into false.
 */
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0324
#pragma warning disable 1522
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108
#pragma warning disable 0109
#pragma warning disable 8321
#pragma warning disable 1579
#pragma warning disable 0105
#pragma warning disable 1570

using System;
using System.Collections;
using System.Collections.Generic;




using System.Threading;




namespace IronPdf.Extensions
{
    internal sealed partial class vswlci : vswlad, vswlae
    {
        /// <summary>
        /// Optional resolver that ResolutionContext consults first. When it is null, base lookups
        /// and the events are used instead.
        /// </summary>
        private vswlaq resolver;
        private vswlas syntax;
        private vswlag decoder;

        /// <summary>
        /// Backing delegate for ugjmmk. It is changed only through the compare-exchange loops
        /// below.
        /// </summary>
        private EventHandler<vswkxk> itemResolving;

        private EventHandler<vswkxl> syntaxResolving;



        protected void OnItemResolving(vswkxk args)
        {
            // Copying to a local first matters for threading. If a handler is removed on another
            // thread between the null check and the call, the local copy still holds a delegate to
            // invoke.
            EventHandler<vswkxk> eventHandler = this.itemResolving;
            bool hasHandlers = eventHandler != null;
            if (hasHandlers)
            {
                eventHandler(this, args);
            }
        }

        protected void OnSyntaxResolving(vswkxl args)
        {
            EventHandler<vswkxl> eventHandler = this.syntaxResolving;
            bool hasHandlers = eventHandler != null;
            if (hasHandlers)
            {
                eventHandler(this, args);
            }
        }

        /// <summary>
        /// Internal entry points that let the nested ResolutionContext raise the protected event
        /// helpers.
        /// </summary>
        internal void vnkkvt(vswkxk args)
        {
            this.OnItemResolving(args);
        }

        internal void vnkkvu(vswkxl args)
        {
            this.OnSyntaxResolving(args);
        }

        public event EventHandler<vswkxk> ugjmmk
        {
            add
            {
                EventHandler<vswkxk> eventHandler;
                EventHandler<vswkxk> current = this.itemResolving;
                // Retry loop: if another thread replaced itemResolving after it was read,
                // CompareExchange returns the newer delegate. The loop then repeats with that
                // delegate, so no concurrent subscription is lost.
                do
                {
                    eventHandler = current;
                    EventHandler<vswkxk> updated = (EventHandler<vswkxk>)Delegate.Combine(eventHandler, value);
                    current = Interlocked.CompareExchange<EventHandler<vswkxk>>(ref this.itemResolving, updated, eventHandler);
                }
                while (eventHandler != current);
            }
            remove
            {
                EventHandler<vswkxk> eventHandler;
                EventHandler<vswkxk> current = this.itemResolving;
                do
                {
                    eventHandler = current;
                    EventHandler<vswkxk> updated = (EventHandler<vswkxk>)Delegate.Remove(eventHandler, value);
                    current = Interlocked.CompareExchange<EventHandler<vswkxk>>(ref this.itemResolving, updated, eventHandler);
                }
                while (eventHandler != current);
            }
        }

        public event EventHandler<vswkxl> usilps
        {
            add
            {
                EventHandler<vswkxl> eventHandler;
                EventHandler<vswkxl> current = this.syntaxResolving;
                do
                {
                    eventHandler = current;
                    EventHandler<vswkxl> updated = (EventHandler<vswkxl>)Delegate.Combine(eventHandler, value);
                    current = Interlocked.CompareExchange<EventHandler<vswkxl>>(ref this.syntaxResolving, updated, eventHandler);
                }
                while (eventHandler != current);
            }
            remove
            {
                EventHandler<vswkxl> eventHandler;
                EventHandler<vswkxl> current = this.syntaxResolving;
                do
                {
                    eventHandler = current;
                    EventHandler<vswkxl> updated = (EventHandler<vswkxl>)Delegate.Remove(eventHandler, value);
                    current = Interlocked.CompareExchange<EventHandler<vswkxl>>(ref this.syntaxResolving, updated, eventHandler);
                }
                while (eventHandler != current);
            }
        }

        public vswlaq wdkwpb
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

        public vswlas wdkwpc
        {
            get
            {
                return this.syntax;
            }
            set
            {
                this.syntax = value;
            }
        }

        public vswlag wdkwpd
        {
            get
            {
                // Falls back lazily to vswlau.wpjvji.ibscje. Assigning null resets the field, so
                // the next read picks up that default again.
                bool isMissing = this.decoder == null;
                if (isMissing)
                {
                    this.decoder = vswlau.wpjvji.ibscje;
                }
                return this.decoder;
            }
            set
            {
                this.decoder = value;
            }
        }

        /// <summary>
        /// Any exception from vnkkvw, including the ArgumentNullException for null text, yields
        /// false instead of propagating.
        /// </summary>
        public bool vnkkvv(string text, Type type = null, object state = null)
        {
            try
            {
                return this.vnkkvw(text, type, state) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public vswlce vnkkvw(string text, Type type = null, object state = null)
        {
            bool flag = text == null;
            if (flag)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 57893), vswqqf.ymnhmm(1315)));
            }
            // Each call builds a new context, so the given type and state apply only to this
            // parse.
            vswlck contextParser = new vswlck(new ResolutionContext(this, type, state));
            vswlas contextSyntax = this.wdkwpc;
            // Parsing must run before tcsrlh is read, because the syntax fallback and the later
            // steps use what it produced.
            contextParser.tphvib(text);
            // A syntax set through wdkwpc takes precedence. The parsed syntax is used only when
            // none is configured, and having neither is an error.
            bool flag2 = contextSyntax == null;
            if (flag2)
            {
                contextSyntax = contextParser.tcsrlh;
            }
            bool flag3 = contextSyntax == null;
            if (flag3)
            {
                throw vswlec.dbcgpu.udchmv(null);
            }
            // After this, reads of wdkwpc return the syntax this parse produced.
            this.syntax = contextParser.tcsrlh;
            // sjmbqy checks this byte form of the text together with the parser's tcsrli.
            byte[] array = new vswlcm().vqvras(text);
            vswldg.mncxda(contextSyntax, type);
            bool flag4 = !contextSyntax.sjmbqy(array, contextParser.tcsrli);
            if (flag4)
            {
                throw vswlec.dbcgpr.udchmv(null);
            }
            vswlag contextDecoder = this.wdkwpd;
            List<vswleb> failures = new List<vswleb>();
            // Candidates are tried in enumeration order, and the first whose outcome passes udchmu
            // is returned immediately. Each rejected outcome is kept for the error report.
            IEnumerator<vswldd> enumerator = vswlch.obbumf(contextParser.tcsrlk, type).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    vswlce candidate = (vswlce)(object)enumerator.Current;
                    vswleb outcome = vswldg.mncxcw(candidate, contextDecoder, type, state);
                    bool flag5 = outcome.udchmu();
                    if (flag5)
                    {
                        return candidate;
                    }
                    failures.Add(outcome);
                }
            }
            finally
            {
                // The enumerator is disposed both when a candidate is returned early and when
                // validation throws.
                bool flag6 = enumerator != null;
                if (flag6)
                {
                    enumerator.Dispose();
                }
            }
            // How the error is chosen: one failure is rethrown as its own exception, several are
            // combined by vswldg.mncxcz, and no candidates at all gives the dbcgpn error. For
            // example, two rejected candidates produce the combined exception.
            bool flag7 = failures.Count == 1;
            if (flag7)
            {
                throw failures[0].udchmv(null);
            }
            bool flag8 = failures.Count > 1;
            if (flag8)
            {
                throw vswldg.mncxcz(failures);
            }
            throw vswlec.dbcgpn.udchmv(null);
        }
    }
}
