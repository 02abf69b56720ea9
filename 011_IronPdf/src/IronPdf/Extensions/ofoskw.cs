/*
 * Reads one ofosjb or ofossc source into scalar settings, a box, a copy of its float values and a
 * list of ofoskv children, then writes itself to a stream. Each constructor calls Load for its
 * source type, and Load builds one child per source item with this object as parent and a running
 * zero-based index. Only once all children exist does Load call beyhep and then beyheo on each.
 * ynpbao writes an optional opening block, then each child in list order, then a closing block.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ofoskw : ofoskg
    {
        private ofoskt box;

        private float firstScaled;
        private bool enabled;
        private float secondScaled;

        private int count;
        private float[] values;
        /// <summary>
        /// Holds the ofoskv children in source order. The getter avfp returns this live list rather
        /// than a copy.
        /// </summary>
        private System.Collections.ArrayList children;
        private bool marked;
        private int number = ofoxdg.ryfcoj(1);
        /// <summary>
        /// Stays -1 unless an ofosjb source supplies a non-NaN rqldpv. ynpbao treats -1 as having
        /// no reference and writes no reference bytes.
        /// </summary>
        private int reference = -1;
        private float size = ofoxdg.aycs(113);

        public ofoskw(ofosmy owner, ofosjb source) : base(owner)
        {
            // adgclu is called on the source before Load reads any of its members.
            source.adgclu();
            Load(source);
        }

        public ofoskw(ofosmy owner, ofossc source) : base(owner)
        {
            Load(source);
        }

        private void Load(ofosjb source)
        {
            var index = ofoxdg.ryfcoj(0);

            children = new System.Collections.ArrayList();

            number = source.rqldpr;

            // Both scaled fields are a source value multiplied by the same ofoxdg.ayct(91) factor.
            // The ofossc path derives both of them from sekqba.
            firstScaled = (float)(source.rqldpr * ofoxdg.ayct(91));

            size = source.rwjoqi;
            values = source.rqldpr;

            secondScaled = (float)(source.rqldps * ofoxdg.ayct(91));

            box = new ofoskt(
                jnepyg,
                ofoxdg.ryfcoj(1),
                source.rwjoqj,
                source.rwjoqp,
                source.rwjoqk
            );

            // The enumerator is walked by hand and disposed in the finally block, as foreach would
            // do, so it is released even if building a child throws.
            var enumerator = source.avej();
            try
            {
                while (enumerator.MoveNext())
                {
                    children.Add(new ofoskv(jnepyg, this, (ofosiw)enumerator.Current, index));
                    index += ofoxdg.ryfcoj(1);
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // This second pass runs only after the first loop has added every child, so neither
            // beyhep nor beyheo runs while the list is still being filled.
            for (index = ofoxdg.ryfcoj(0); index < children.Count; index += ofoxdg.ryfcoj(1))
            {
                (children[index] as ofoskv).beyhep();
                (children[index] as ofoskv).beyheo();
            }

            count = source.rqldpy;

            marked = source.rqldpw;
            // A NaN rqldpv leaves reference at -1. Otherwise the value is scaled by
            // ofoxdg.aycs(27) and truncated toward zero by the int cast.
            if (!(float.IsNaN(source.rqldpv)))
                reference = (int)(source.rqldpv * ofoxdg.aycs(27));
            enabled = source.rqldps;
        }

        /// <summary>
        /// marked and reference are not set on this path, so they keep their field defaults of
        /// false and -1. ynpbao therefore writes no reference bytes for objects built from ofossc.
        /// </summary>
        private void Load(ofossc source)
        {
            var index = ofoxdg.ryfcoj(0);
            children = new System.Collections.ArrayList();

            size = source.sekqbe;

            firstScaled = (float)(source.sekqba * ofoxdg.ayct(91));

            values = source.sekqay;

            secondScaled = (float)(source.sekqba * ofoxdg.ayct(91));

            number = source.sekqba;

            foreach (ofossa item in source.sekqay)
            {
                children.Add(new ofoskv(jnepyg, this, item, index));
                index += ofoxdg.ryfcoj(1);
            }

            foreach (ofoskv item in children)
            {
                item.beyhep();
                item.beyheo();
            }

            count = source.sekqaz;

            enabled = source.sekqba;
        }

        protected internal int blopib() => number;

        protected internal ofoskt avfl() => box;

        protected internal float avfm() => firstScaled;

        protected internal bool avfn() => enabled;

        protected internal float blopic() => secondScaled;

        protected internal int avfq() => count;

        /// <summary>
        /// Returns a clone, so a caller can change the returned array without altering this
        /// object's values.
        /// </summary>
        protected internal float[] avfo() => (float[])values.Clone();

        protected internal System.Collections.ArrayList avfp() => children;

        protected internal bool avfr() => marked;

        protected internal float blopid() => size;

        /// <summary>
        /// When jnepyh is not set, writes ofoskz.qqanuw, then the reference bytes if reference is
        /// not -1, then ofoskn.jnepyx. The children and the closing ofosko.jnepza block are written
        /// whether or not jnepyh is set.
        /// </summary>
        public override void ynpbao(System.IO.Stream stream)
        {
            if (!jnepyh)
            {
                stream.Write(ofoskz.qqanuw, ofoxdg.ryfcoj(0), ofoskz.qqanuw.Length);
                if (reference != -1)
                {
                    var bytes = jiiehb(reference);
                    stream.Write(bytes, ofoxdg.ryfcoj(0), bytes.Length);
                }
                stream.Write(ofoskn.jnepyx, ofoxdg.ryfcoj(0), ofoskn.jnepyx.Length);
            }

            for (var index = ofoxdg.ryfcoj(0); index < children.Count; index += ofoxdg.ryfcoj(1))
            {
                (children[index] as ofoskg).ynpbao(stream);
            }
            stream.Write(ofosko.jnepza, ofoxdg.ryfcoj(0), ofosko.jnepza.Length);
        }
    }
}
