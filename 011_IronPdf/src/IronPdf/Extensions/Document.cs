/*
 * Resolves a template by name into a mumaie instance. fpwxfv wraps the name in a mumaii request
 * built around a nested SourceResolver. That resolver asks the object in mifknq for sources and
 * parsers first, and raises the ygbkdl or ygbkdm events only when that yields nothing. A parser
 * then validates the request, and each candidate from mumajg.ldlkbr is checked against the
 * registry; the first one that passes is returned. fpwxfu turns the same lookup into a yes/no
 * test.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal sealed class DocumentTemplateProvider : mumafa<mumaie>, mumaez {
        public mumafb tuyseq() { return new mumaif(); }
        public DocumentTemplateProvider() { }
        /// <summary>
        /// The switch works on code minus a computed offset. Any adjusted value outside the listed
        /// cases falls through to the default result.
        /// </summary>
        internal static int SelectValue(int code) {
            switch (code - (~(mumfwq.eyypbk(869) + mumfwq.eyypbk(870) << mumfwq.eyypbk(6)) - mumfwq.eyypbk(871))) {
                case 4: return ~(mumfwq.eyypbk(872) - mumfwq.eyypbk(873)) + mumfwq.eyypbk(874);
                case 3: return ~(mumfwq.eyypbk(169) << mumfwq.eyypbk(1));
                case 1: return mumfwq.eyypbk(76) << mumfwq.eyypbk(29) >> mumfwq.eyypbk(29);
                case 5: return (~mumfwq.eyypbk(875) ^ mumfwq.eyypbk(876)) + mumfwq.eyypbk(877);
                case 0: return ~(~-mumfwq.eyypbk(153) >> mumfwq.eyypbk(1));
                case 7: return (mumfwq.eyypbk(878) ^ mumfwq.eyypbk(879)) + mumfwq.eyypbk(880) - mumfwq.eyypbk(881);
                default: return mumfwq.eyypbk(882) ^ mumfwq.eyypbk(883);
            }
        }
    }

    internal sealed class DocumentTemplateResolver : mumaeu, mumaev {
        private mumafm resolver;
        private mumafo parser;
        private mumafd registry;

        public event EventHandler<mumaea> ygbkdl;
        /// <summary>
        /// The handler is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot cause a null reference.
        /// </summary>
        protected void OnSourceRequested(mumaea args) { EventHandler<mumaea> handler = ygbkdl; if (handler != null) handler(this, args); }
        internal void RaiseSourceRequested(mumaea args) { this.OnSourceRequested(args); }

        public event EventHandler<mumaeb> ygbkdm;
        protected void OnParserRequested(mumaeb args) { EventHandler<mumaeb> handler = ygbkdm; if (handler != null) handler(this, args); }
        internal void RaiseParserRequested(mumaeb args) { this.OnParserRequested(args); }

        public mumafm mifknq { get { return resolver; } set { resolver = value; } }
        public mumafo mifknr { get { return parser; } set { parser = value; } }
        public mumafd mifkns {
            get {
                // The registry is filled lazily from mumafu.lnkisg.yqorbq. Setting it to null
                // brings back that default on the next read.
                if (registry == null) { registry = mumafu.lnkisg.yqorbq; }
                return registry;
            }
            set { registry = value; }
        }

        public bool fpwxfu(string name, Type modelType = null, object model = null) {
            // Any exception from fpwxfv is caught here and does not propagate. The result then
            // comes from the fallback expression below.
            try { return fpwxfv(name, modelType, model) != null; }
            catch (Exception) { return mumfwq.eyypbk(0) != 0; }
        }

        public mumaie fpwxfv(string name, Type modelType = null, object model = null) {
            if (name == null) { throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61891), mumfwq.eyypbk(884))); }
            var request = new mumaii(new SourceResolver(this, modelType, model));
            request.uovkgb(name);
            mumafo activeParser = mifknr;
            // A parser set through mifknr takes priority over the one the request supplies.
            if (activeParser == null) { activeParser = request.dfpfdv; }
            if (activeParser == null) { throw mumajx.ybhvoh.pqmjau(null); }
            // The chosen parser is written back to the field. Later calls therefore reuse it
            // through mifknr instead of taking the request's parser again.
            parser = activeParser;
            mumajv.xrydnd(activeParser, modelType);
            if (!activeParser.xrfpfx(request.dfpfdx, request.dfpfdw)) { throw mumajx.ybhvoe.pqmjau(null); }
            var lookup = mifkns;
            var failures = new List<mumajw>();
            // Candidates are tried in the order ldlkbr yields them, and the first one whose check
            // passes wins. Each failed check is kept for the error thrown below.
            foreach (mumaie candidate in mumajg.ldlkbr(request.dfpfeb, modelType)) {
                var check = mumajv.xrydmz(candidate, lookup, modelType, model);
                if (check.pqmjat()) { return candidate; }
                failures.Add(check);
            }
            // With exactly one failed candidate, its own exception is thrown; with several, they
            // are combined into one. If there were no candidates at all, the ybhvoa exception is
            // thrown.
            if (failures.Count == mumfwq.eyypbk(1)) throw failures[mumfwq.eyypbk(0)].pqmjau(null);
            if (failures.Count > mumfwq.eyypbk(1)) throw mumajv.xrydnc(failures);
            throw mumajx.ybhvoa.pqmjau(null);
        }

        public DocumentTemplateResolver() { }

        private sealed class SourceResolver : mumahu {
            private DocumentTemplateResolver owner;
            private Type modelType;
            private object model;

            public SourceResolver(DocumentTemplateResolver owner, Type modelType, object model) {
                if (owner == null) { throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62308), mumfwq.eyypbk(885))); }
                this.owner = owner;
                this.modelType = modelType;
                this.model = model;
            }

            public override mumaht vmcrti(string name) {
                mumaht source = null;
                mumafm inner = owner.mifknq;
                // The owner's mifknq object is consulted first. The ygbkdl event is raised only if
                // that object is unset or returns null, and the value a handler leaves in nmcsqd
                // is returned.
                if (inner != null) { source = inner.vmcrti(name); }
                if (source != null) { return source; }
                var args = new mumaea(name);
                owner.RaiseSourceRequested(args);
                return args.nmcsqd;
            }

            public override mumafo tbwodw(string name) {
                mumafo found = null;
                mumafm inner = owner.mifknq;
                // This follows the same order for parsers: xjyxlj on mifknq first, then the ygbkdm
                // event and its opcglt value.
                if (inner != null) { found = inner.xjyxlj(name); }
                if (found != null) { return found; }
                var args = new mumaeb(name);
                owner.RaiseParserRequested(args);
                return args.opcglt;
            }
        }
    }
}
