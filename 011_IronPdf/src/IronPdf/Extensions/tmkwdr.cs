/*
 * Looks up a tmkwdo by name. The name goes through a tmkwds reader, a root node is chosen and
 * checked against the reader's results, and then each candidate is tested against the settings
 * until one passes. While reading, names are resolved through the nested EventResolver. It asks
 * the owner's resolver first and otherwise raises one of two events so handlers can supply a
 * value. If no root was set explicitly, the reader's root is cached after a lookup.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkwdr : tmkwac, tmkwad
    {
        private tmkwaw resolver;
        private tmkway rootNode;
        private tmkwan settings;

        #region Events

        public event System.EventHandler<tmkvza> xtvjap;

        protected void xeeyxw(tmkvza args)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot cause a NullReferenceException.
            var handler = xtvjap;

            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Gives the nested EventResolver an internal path for raising the event.
        /// </summary>
        internal void evjbso(tmkvza args)
        {
            xeeyxw(args);
        }

        public event System.EventHandler<tmkvzb> xtvjaq;

        protected void xeeyxx(tmkvzb args)
        {
            var handler = xtvjaq;

            if (handler != null)
                handler(this, args);
        }

        internal void evjbsp(tmkvzb args)
        {
            xeeyxx(args);
        }

        #endregion // Events

        public tmkwaw bqyuyk { get { return resolver; } set { resolver = value; } }

        public tmkway bqyuyl { get { return rootNode; } set { rootNode = value; } }

        public tmkwan bqyuym
        {
            // Lazily falls back to tmkwbh.negywg.jjeiwl and caches it. Assigning null makes the
            // next read restore that default.
            get { return settings ?? (settings = tmkwbh.negywg.jjeiwl); }
            set { settings = value; }
        }

        /// <summary>
        /// Any exception from evjbsr yields false, including the ArgumentNullException for a null
        /// name. A non-null match yields true.
        /// </summary>
        public bool evjbsq(string name, System.Type type = null, object argument = null)
        {
            try
            {
                return evjbsr(name, type, argument) != null;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public tmkwdo evjbsr(string name, System.Type type = null, object argument = null)
        {
            if (name == null)
                throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114018), tmless.cilcdv(1654)));

            // The resolver is bound to this instance, so name lookups made during reading see
            // bqyuyk and the two events.
            var reader = new tmkwds(new tmkwdr.EventResolver(this, type, argument));
            reader.ouygne(name);

            // An explicitly set root takes priority over the one the reader produced.
            var node = bqyuyl;

            if (node == null)
            {
                node = reader.jckkpj;
            }

            if (node == null)
            {
                throw tmkvzv.rkwfpy.fyjyud(null);
            }

            // Stores the reader's result as the root only when no explicit root was set.
            if (bqyuyl == null)
                rootNode = reader.jckkpj;

            tmkwee.yvkajc(node, type);

            // The root must accept the reader's jckkpl and jckkpk values, or the lookup fails
            // before any candidate is tried.
            if (!node.yepose(reader.jckkpl, reader.jckkpk))
            {
                throw tmkvzv.rkwfpv.fyjyud(null);
            }

            var currentSettings = bqyuym;
            var failures = new System.Collections.Generic.List<tmkvzu>();

            // The first candidate whose check passes is returned, and later candidates are not
            // checked. Each failing result is kept for the error reported below.
            foreach (tmkwdo candidate in tmkwfd.pkapim(reader.jckkpp, type))
            {
                var result = tmkwee.yvkaiy(candidate, currentSettings, type, argument);
                if (result.fyjyuc())
                {
                    return candidate;
                }
                {
                    failures.Add(result);
                }
            }

            // Which exception is thrown depends on how many failures were collected.
            if (failures.Count == tmless.cilcdv(2))
            {
                throw failures[tmless.cilcdv(0)].fyjyud(null);
            }

            if (failures.Count > tmless.cilcdv(2))
                throw tmkwee.yvkajb(failures);

            // Reached when the failure count matches neither comparison above.
            throw tmkvzv.rkwfpr.fyjyud(null);
        }

        private sealed class EventResolver : tmkwde
        {
            private readonly tmkwdr owner;
            private readonly System.Type type;
            private readonly object argument;

            public EventResolver(tmkwdr owner, System.Type type, object argument)
            {
                if (owner == null)
                    throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113944), tmless.cilcdv(1655)));
                this.owner = owner; this.type = type; this.argument = argument;
            }

            /// <summary>
            /// A non-null answer from the owner's resolver wins. Otherwise xtvjap is raised, and
            /// whatever a handler put in eyojfr is returned, which stays null if no handler set it.
            /// </summary>
            public override tmkwdd wouwmw(string name)
            {
                var ownerResolver = owner.bqyuyk;

                if (ownerResolver != null)
                {
                    var result = ownerResolver.wouwmw(name);
                    if (result != null)
                        return result;
                }

                var args = new tmkvza(name);
                owner.evjbso(args);
                return args.eyojfr;
            }
            /// <summary>
            /// Works the same way for nodes, but it calls kmtnjm on the owner's resolver and raises
            /// xtvjaq, returning the handler's qixymk.
            /// </summary>
            public override tmkway vpbmyd(string name)
            {
                var ownerResolver = owner.bqyuyk;
                if (ownerResolver != null)
                {
                    var result = ownerResolver.kmtnjm(name);
                    if (result != null)
                        return result;
                }

                var args = new tmkvzb(name);
                owner.evjbsp(args);
                return args.qixymk;
            }
        }
    }
}
