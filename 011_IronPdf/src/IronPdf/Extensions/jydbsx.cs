/*
 * Builds an ordered list of deferred calculations, each a function from a jydbop context to a
 * jyddnb, through chainable methods that return the same builder. Every overload that returns the
 * builder ends in one of two private methods: the Func overload of ctudan inserts at the position
 * jydelg.pobmof(0) gives, and the Func overload of ctudao appends at the end. Overloads taking raw
 * floats or units first convert them through jydboh.xclfxd, jyddnb factories or jyddna.dyqghx.
 * They then either capture the values in a lambda that needs the context later, or wrap a ready
 * value that ignores the context. Which end of the list a call reaches does not follow from the
 * method name alone.
 */
using System;
using System.Collections.Generic;
using IronPdf.DeviceDescription;

namespace IronPdf.Extensions
{
    internal class jydbsx
    {
        /// <summary>
        /// Entries stay unevaluated here and nothing in this class invokes them, so their order and
        /// captured arguments are all the state the builder holds.
        /// </summary>
        private readonly List<Func<jydbop, jyddnb>> entries = new List<Func<jydbop, jyddnb>>();

        /// <summary>
        /// Captures kind, unit and value so that jydbux.qcuhxy runs later with the context. This
        /// overload inserts, while its ctudao twin below appends.
        /// </summary>
        public jydbsx ctudan(jydbtc kind, jydbtb unit, float value)
        {
            return ctudan(context => jydbux.qcuhxy(context, kind, unit, value));
        }

        public jydbsx ctudao(jydbtc kind, jydbtb unit, float value)
        {
            return ctudao(context => jydbux.qcuhxy(context, kind, unit, value));
        }

        /// <summary>
        /// Converts with jydboh.xclfxd and hands off to ctudao(float), which inserts despite its
        /// name, so both overloads take the inserting path.
        /// </summary>
        public jydbsx ctudan(float value)
        {
            return ctudao(jydboh.xclfxd(value));
        }

        /// <summary>
        /// Defers jydbux.qcuhxz until a context exists and inserts the resulting lambda.
        /// ctudaq(float) is the appending counterpart.
        /// </summary>
        public jydbsx ctudao(float value)
        {
            return ctudan(context => new jyddnb(jydbux.qcuhxz(value, context)));
        }

        internal jydbsx ctudan(float value, jyddne unit)
        {
            return ctudao(jydboh.xclfxd(value), unit);
        }

        /// <summary>
        /// Builds a fixed value from value plus a jyddnf of unit and jydelg.ayef(12), then inserts
        /// it through ctudan. The context is never consulted for it.
        /// </summary>
        internal jydbsx ctudao(float value, jyddne unit)
        {
            return ctudan(jyddnb.hkossr(value, new jyddnf(unit, jydelg.ayef(12))));
        }

        /// <summary>
        /// ctudap(2f) converts 2 with xclfxd, then ctudaq(float) captures the result in a lambda
        /// that is appended to the end of entries, not inserted.
        /// </summary>
        public jydbsx ctudap(float value)
        {
            return ctudaq(jydboh.xclfxd(value));
        }

        public jydbsx ctudaq(float value)
        {
            return ctudao(context => new jyddnb(jydbux.qcuhxz(value, context)));
        }

        internal jydbsx ctudap(float value, jyddne unit)
        {
            return ctudaq(jydboh.xclfxd(value), unit);
        }

        internal jydbsx ctudaq(float value, jyddne unit)
        {
            return ctudao(jyddnb.hkossr(value, new jyddnf(unit, jydelg.ayef(12))));
        }

        /// <summary>
        /// ctudar inserts, and ctudas appends, a fixed value that jyddnb.hkosso makes from the
        /// float.
        /// </summary>
        public jydbsx ctudar(float value)
        {
            return ctudan(jyddnb.hkosso(value));
        }

        /// <summary>
        /// The jydboq is cast to jyddne and wrapped through hkossp with jydelg.ayef(15). This path
        /// inserts, while the ctudao(jydboq) twin appends.
        /// </summary>
        public jydbsx ctudan(jydboq unit)
        {
            return ctudan((jyddne)unit);
        }

        public jydbsx ctudan(jyddne unit)
        {
            return ctudan(jyddnb.hkossp(new jyddnf(unit, jydelg.ayef(15))));
        }

        public jydbsx ctudas(float value)
        {
            return ctudao(jyddnb.hkosso(value));
        }

        public jydbsx ctudao(jydboq unit)
        {
            return ctudao((jyddne)unit);
        }

        public jydbsx ctudao(jyddne unit)
        {
            return ctudao(jyddnb.hkossp(new jyddnf(unit, jydelg.ayef(15))));
        }

        /// <summary>
        /// The two-value forms follow the same split: ctudan and ctudao(first, second) insert, and
        /// ctudap and ctudaq(first, second) append. The variants with a jyddne unit build a fixed
        /// value through jyddna.dyqghx instead of a context lambda.
        /// </summary>
        internal jydbsx ctudan(float first, float second)
        {
            return ctudao(jydboh.xclfxd(first), jydboh.xclfxd(second));
        }

        public jydbsx ctudao(float first, float second)
        {
            return ctudan(context => new jyddnb(jydbux.qcuhxz(first, second, context)));
        }

        public jydbsx ctudan(float first, float second, jyddne unit)
        {
            return ctudao(jydboh.xclfxd(first), jydboh.xclfxd(second), unit);
        }

        public jydbsx ctudao(float first, float second, jyddne unit)
        {
            return ctudan(new jyddnb(jyddna.dyqghx(first, second, unit)));
        }

        internal jydbsx ctudap(float first, float second)
        {
            return ctudaq(jydboh.xclfxd(first), jydboh.xclfxd(second));
        }

        public jydbsx ctudaq(float first, float second)
        {
            return ctudao(context => new jyddnb(jydbux.qcuhxz(first, second, context)));
        }

        public jydbsx ctudap(float first, float second, jyddne unit)
        {
            return ctudaq(jydboh.xclfxd(first), jydboh.xclfxd(second), unit);
        }

        public jydbsx ctudaq(float first, float second, jyddne unit)
        {
            return ctudao(new jyddnb(jyddna.dyqghx(first, second, unit)));
        }

        /// <summary>
        /// A jydbom goes through ctudap(jyddne), which inserts a jyddnb.hkosso value built with
        /// jydelg.ayef(12). ctudao(jydbom) goes through ctudaq instead and appends.
        /// </summary>
        public jydbsx ctudan(jydbom unit)
        {
            return ctudap((jyddne)unit);
        }

        public jydbsx ctudap(jyddne unit)
        {
            return ctudan(jyddnb.hkosso(new jyddnf(unit, jydelg.ayef(12))));
        }

        public jydbsx ctudao(jydbom unit)
        {
            return ctudaq((jyddne)unit);
        }

        public jydbsx ctudaq(jyddne unit)
        {
            return ctudao(jyddnb.hkosso(new jyddnf(unit, jydelg.ayef(12))));
        }

        /// <summary>
        /// The lambda ignores its context and returns the same value object each time it is
        /// invoked.
        /// </summary>
        public jydbsx ctudan(jyddnb value)
        {
            return ctudan(context => value);
        }

        public jydbsx ctudao(jyddnb value)
        {
            return ctudao(context => value);
        }

        public jyddnb ctudan(jydbop context)
        {
            return ctudan(new jydbon(jydbol.cbwxfd, context));
        }

        /// <summary>
        /// Returns this so that calls chain. The index comes from jydelg.pobmof(0) rather than a
        /// literal, so the insert position depends on that call.
        /// </summary>
        private jydbsx ctudan(Func<jydbop, jyddnb> entry)
        {
            entries.Insert(jydelg.pobmof(0), entry);
            return this;
        }

        /// <summary>
        /// Appends, so successive appending calls keep the order in which they were made.
        /// </summary>
        private jydbsx ctudao(Func<jydbop, jyddnb> entry)
        {
            entries.Add(entry);
            return this;
        }
    }
}
