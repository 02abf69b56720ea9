/*
 * Parses a source string with esypwg, picks a scope and returns the first candidate that passes a
 * check. The nested resolver asks the whkgkw host first; when the host gives null, it raises
 * wglnmp or xnakco so subscribers can supply the answer through the event args. xxgbnm runs the
 * same path but turns any exception into false. Each parse writes the parser's scope back into
 * whkgkx, so that scope carries into the next call.
 */
using System;

using System.Collections.Generic;


namespace IronPdf.Extensions

{

    internal sealed class esypwf : esypsq, esypsr

    {

        private esyptb options;


        public event EventHandler<esypro> wglnmp;

        /// <summary>
        /// Copying the delegate first keeps the null check and the call on the same handler list,
        /// even if a handler unsubscribes in between.
        /// </summary>
        protected void xxgbno(esypro canb)

        {

            EventHandler<esypro> handler = wglnmp;

            if (handler != null)

            {

                handler(this, canb);

            }

        }


        internal void xxgbnk(esypro beb)

        {

            this.xxgbno(beb);

        }


        public event EventHandler<esyprp> xnakco;


        protected void xxgbnp(esyprp cand)

        {

            EventHandler<esyprp> handler = xnakco;

            if (handler != null)

            {

                handler(this, cand);

            }

        }


        internal void xxgbnl(esyprp bec)

        {

            this.xxgbnp(bec);

        }


        public esyptk whkgkw { get; set; }


        public esyptm whkgkx { get; set; }


        /// <summary>
        /// A read falls back to esyptv.rjsewu.vnsfmw and caches it whenever the field is null, so
        /// assigning null brings that default back on the next read.
        /// </summary>
        public esyptb whkgky

        {

            get

            {

                if (this.options == null)

                {

                    options = esyptv.rjsewu.vnsfmw;

                }


                return options;

            }

            set

            {

                this.options = value;

            }

        }


        /// <summary>
        /// Returns true only if xxgbnn returns non-null; a null source or any failure inside xxgbnn
        /// throws and becomes false here.
        /// </summary>
        public Boolean xxgbnm(string source, Type targetType = null, Object context = null)

        {

            try

            {

                return this.xxgbnn(source, targetType, context) != null;

            }

            catch (Exception)

            {

                return false;

            }

        }


        public esypwc xxgbnn(string source, Type targetType = null, Object context = null)

        {

            if (source == null)

            {

                throw new ArgumentNullException(nameof(source));

            }


            var parser = new esypwg(new EventResolver(this, targetType, context));

            parser.pkapjp(source);


            esyptm scope = this.whkgkx;

            if (scope == null)

            {

                scope = parser.udgceg;

            }


            if (scope == null)

            {

                throw esypsj.gkaqor.gjuhvn(null);

            }


            // This is overwritten with the parser's scope no matter which scope was used above, so
            // a preset whkgkx serves one call and the next call starts from this parse's value.
            this.whkgkx = parser.udgceg;


            esypws.rvtvul(scope, targetType);


            if (!scope.mpgceg(parser.udgcei, parser.udgceh))

            {

                throw esypsj.gkaqoo.gjuhvn(null);

            }


            var currentOptions = this.whkgky;

            var failures = new List<esypsi>();

            // Candidates are tried in the order kolbju yields them; the first one rvtvuh accepts
            // is returned and later ones are not checked.
            foreach (esypsv item in esypxr.kolbju(parser.udgcem, targetType))

            {

                var candidate = (esypwc)item;

                var result = esypws.rvtvuh(candidate, currentOptions, targetType, context);


                if (result.gjuhvm())

                {

                    return candidate;

                }


                failures.Add(result);

            }


            // A single failure is thrown as its own exception, and several, for example three, go
            // to rvtvuk together; an empty list means kolbju yielded no candidates.
            if (failures.Count == 1)

            {

                throw failures[0].gjuhvn(null);

            }


            if (failures.Count > 0)

            {

                throw esypws.rvtvuk(failures);

            }


            throw esypsj.gkaqok.gjuhvn(null);

        }


        private sealed class EventResolver : esypvs

        {

            private esypwf owner;

            private Type targetType;

            private object context;


            public EventResolver(esypwf owner, Type targetType, object context)

            {

                if (owner == null)

                {

                    throw new ArgumentNullException(nameof(owner));

                }


                this.owner = owner;

                this.targetType = targetType;

                this.context = context;

            }


            /// <summary>
            /// The host lookup comes first; only a null result raises wglnmp, and whatever a
            /// subscriber left in negywh becomes the answer.
            /// </summary>
            public override esypvr yjflyx(string caks)

            {

                esypvr resolved = null;


                esyptk host = this.owner.whkgkw;


                if (host != null)

                {

                    resolved = host.yjflyx(caks);

                }


                if (resolved == null)

                {

                    var args = new esypro(caks);


                    this.owner.xxgbnk(args);


                    resolved = args.negywh;

                }


                return resolved;

            }


            /// <summary>
            /// Follows the same order as yjflyx, using nuvkpv on the host, with xnakco and jjeiwm
            /// as the fallback.
            /// </summary>
            public override esyptm yjflyz(string camy)

            {

                esyptm resolved = null;


                esyptk host = this.owner.whkgkw;


                if (host != null)

                {

                    resolved = host.nuvkpv(camy);

                }


                if (resolved == null)

                {

                    var args = new esyprp(camy);


                    this.owner.xxgbnl(args);


                    resolved = args.jjeiwm;

                }


                return resolved;

            }

        }

    }


}
