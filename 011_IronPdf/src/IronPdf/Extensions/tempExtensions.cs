/*
 * Wraps an fveddf source in fvedct subclasses that also expose the source's own fvedbj and/or
 * fvedbi members, passing each call unchanged to the source cast to that interface.
 * LookupForwarder forwards fvedbj, StateForwarder forwards fvedbi through overridable members, and
 * StateLookupForwarder inherits the latter and adds fvedbj.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal sealed class LookupForwarder
    :
        fvedct,
        fvedbj {
        private readonly fvedbj lookup;

        public LookupForwarder(
            fveddf source)
            :
            base(
                source) {
            // The cast is checked at run time, so a source that does not implement fvedbj throws
            // InvalidCastException here, at construction, rather than on a later call.
            lookup = (fvedbj)
                (object)
                source;
        }

        /// <summary>
        /// Explicit implementations are reachable only through an fvedbj reference.
        /// </summary>
        IDictionary<string,
                string>
            fvedbj.wgwegg(
                fvedbw request) =>
            lookup.wgwegg(
                request);

        string fvedbj.xcldcw(
                string value) =>
            lookup.xcldcw(
                value);

        string fvedbj.wgwegi(
                string value) =>
            lookup.wgwegi(
                value);
    }

    internal class StateForwarder : fvedct,
        fvedbi {
        private readonly fvedbi state;

        public StateForwarder(
            fveddf source)
            :
            base(
                source) {
            state = (fvedbi)
                (object)
                source;
        }
        /// <summary>
        /// Virtual so a subclass can override any single forwarded member while the rest still read
        /// from the source.
        /// </summary>
        public virtual bool vnynzh() =>
            state.vnynzh();

        public virtual int ypgwbr =>
                state.
                    ypgwbr;

        public virtual int ypgwbs =>
                state.
                    ypgwbs;

    }

    internal sealed class StateLookupForwarder
        :
            StateForwarder,
            fvedbj {
        private readonly fvedbj lookup;

        public StateLookupForwarder(
            fveddf source)
            :
            base(
                source) {
            lookup = (fvedbj)
                (object)
                source;
        }

        IDictionary<string,
                string>
            fvedbj.wgwegg(
                fvedbw request) =>
            lookup.wgwegg(
                request);

        string fvedbj.xcldcw(
                string value) =>
            lookup.xcldcw(
                value);

        string fvedbj.wgwegi(
                string value) =>
            lookup.wgwegi(
                value);
    }
}
