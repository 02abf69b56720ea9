/*
 * Runs a lookup on a source string and returns the first candidate that a per-candidate check
 * accepts. Each run builds a dqupvy around a nested ChainedResolver, which first asks the optional
 * ffmyul resolver for each name. When that yields nothing, it falls back to the type-based dqupvb
 * path or to the two request events. The target in ffmyum must already be set or come from the
 * parsed source, and a run replaces it with the parsed value.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class dqupvw : dqupqu, dqupqv
    {
        #region Fields

        private dqupro resolver;
        private dquprq target;
        private dquprf settings;

        #endregion

        #region Events
        public event EventHandler<dqupps> raihqe;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected void RaiseItemRequested(dqupps args) {
            var tmp = raihqe;
            if (tmp != null) {
                tmp(this, args);
            }
        }

        /// <summary>
        /// Internal forwarder so the nested ChainedResolver can raise this event on its owner.
        /// </summary>
        internal void yommne(dqupps args) {
            RaiseItemRequested(args);
        }

        public event EventHandler<dquppt> raihqf;

        protected void RaiseTargetRequested(dquppt args) {
            var tmp = raihqf;
            if (tmp != null) {
                tmp(this, args);
            }
        }

        internal void yommnf(dquppt args) {
            RaiseTargetRequested(args);
        }

        #endregion

        #region Properties

        public dqupro ffmyul {
            get { return resolver; }
            set { resolver = value; }
        }

        public dquprq ffmyum {
            get { return target; }
            set { target = value; }
        }

        /// <summary>
        /// Reading this never returns null unless the default dquprz.bfckwn.ropsvg is null.
        /// Assigning null makes the next read fall back to that default again.
        /// </summary>
        public dquprf ffmyun {
            get {
                if (settings == null) {
                    settings = dquprz.bfckwn.ropsvg;
                }

                return settings;
            }
            set { settings = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any exception thrown by yommnh is turned into false, so callers get a yes/no answer
        /// without handling errors.
        /// </summary>
        public bool yommng(string source, Type type = null, object state = null) {
            try {
                return yommnh(source, type, state) != null;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Throws rather than returning null for a null source, a missing target, a failed yeqnxv
        /// check or when no candidate passes.
        /// </summary>
        public dqupvs yommnh(string source, Type type = null, object state = null) {
            if (source == null) {
                throw new ArgumentNullException(dquqez.aijqhi(
                        dquyji.rdaihe(128121),
                        dquyjj.rdaihh(1945)));
            }

            dqupvy vi = new dqupvy(new ChainedResolver(
                        this,
                        type,
                        state));

            vi.ymiiup(source);

            // An explicitly set target takes precedence. The value parsed from the source is used
            // only when none was set.
            var mn = ffmyum;
            if (mn == null) {
                mn = vi.huqmmk;
            }

            if (mn == null) {
                throw dqupqn.vdnvux.qqhxmu(null);
            }

            // The field is overwritten with the parsed value even when an explicit target was
            // used, so a later call starts from it.
            target = vi.huqmmk;

            byte[] bytes = new dqupwa().hqfrth(source);

            if (!mn.yeqnxv(bytes, vi.huqmml)) {
                throw dqupqn.vdnvuu.qqhxmu(null);
            }

            // Runs after the yeqnxv check succeeds, with the chosen target and the requested type.
            dqupuw.luitmk(mn, type);

            var child = ffmyun;
            var children = new List<dqupqm>();
            // Candidates are tried in the order given. The first whose qqhxmt() is true is
            // returned at once, and later ones are not tried.
            var srcSubGen = dqupvv.caopvm(vi.huqmmn, type);
            foreach (dqupvs chip in srcSubGen) {
                var subGen = dqupuw.luitmg(chip, child, type, state);

                if (subGen.qqhxmt()) {
                    return chip;
                }

                children.Add(subGen);
            }

            // With exactly one failed candidate its own error is thrown. Several failures are
            // merged by luitmj. An empty candidate list gets the generic vdnvuq error.
            if (children.Count == 1) {
                throw children[0].qqhxmu(null);
            }
            else if (children.Count > 1) {
                throw dqupuw.luitmj(children);
            }
            else {
                throw dqupqn.vdnvuq.qqhxmu(null);
            }
        }
        #endregion

        /// <summary>
        /// Bound to one owner plus the type and state of a single yommnh call, so each call gets a
        /// fresh instance.
        /// </summary>
        private sealed class ChainedResolver : dquptw, dqupvx, dqupro, dquprn, dquprm {
            #region Constructors

            public ChainedResolver(
                    dqupvw owner,
                    Type type,
                    object state) {
                if (owner == null) {
                    throw new ArgumentNullException(dquqez.aijqhi(
                            dquyji.rdaihe(128119),
                            dquyjj.rdaihh(1946)));
                }

                this.owner = owner;
                this.type = type;
                this.state = state;
            }
            #endregion

            #region Methods

            /// <summary>
            /// Three-step fallback: the owner's resolver, then this object's own one-argument
            /// lookup, then dqupvb when a type was given. Without a type a miss returns null.
            /// </summary>
            public dquptv xmfffo(string name, string fullName) {
                var a = owner.ffmyul == null
                        ? null
                        : owner.ffmyul.xmfffo(name);

                if (a == null) {
                    a = xmfffo(name);
                }

                var b = a;

                if (b == null) {
                    if (type == null) {
                        return null;
                    }
                    else {
                        return dqupvb.yisnvl(
                                fullName,
                                owner.ffmyun,
                                type,
                                state);
                    }
                }

                return b;
            }

            /// <summary>
            /// Delegates wholly to the owner's resolver when one is set. The base implementation is
            /// used only otherwise.
            /// </summary>
            public override dqupqq xmfffp(string name) {
                return owner.ffmyul == null
                        ? base.xmfffp(name)
                        : owner.ffmyul.xmfffp(name);
            }

            public override dqupqr xmfffq(string name) {
                return owner.ffmyul == null
                        ? base.xmfffq(name)
                        : owner.ffmyul.xmfffq(name);
            }

            /// <summary>
            /// Subscribers answer by filling oacvwl on the request. With no subscriber the
            /// request's initial value is returned.
            /// </summary>
            public override dquptv xmfffr(string name) {
                dqupps request = new dqupps(name);
                owner.yommne(request);
                return request.oacvwl;
            }

            /// <summary>
            /// The target event fires only when the owner has no resolver or its ssjrek returns
            /// null.
            /// </summary>
            public override dquprq xmfffs(string name) {
                var a = owner.ffmyul == null
                        ? null
                        : owner.ffmyul.ssjrek(name);

                var b = a;

                if (b == null) {
                    dquppt request = new dquppt(name);
                    owner.yommnf(request);
                    return request.hxjaef;
                }

                return b;
            }

            #endregion

            #region Fields

            private dqupvw owner;
            private Type type;
            private object state;
            #endregion
        }
    }
}
