/*
 * Builds a node from one of two source kinds. Each overload creates one ggafaq child per source
 * item, then calls ajbjcv and ajbjcu on every child once all of them exist. The remaining source
 * values are copied into fields, which the accessors return. ywacxk writes an optional header,
 * then each child's output in creation order, then a closing byte sequence.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ggafar : ggafab
    {
        private ggafao descriptor;
        private float firstScaled;
        private bool secondFlag;
        private float secondScaled;
        private int mode;
        /// <summary>
        /// Starting value only; both Initialize overloads overwrite it from the source.
        /// </summary>
        private float size = ggakdd.ayeq(113);

        /// <summary>
        /// -1 means no offset, and ywacxk then skips writing it. Only the ggaeyw overload sets it,
        /// and only when vjobct is not NaN.
        /// </summary>
        private int scaledOffset = -1;
        private int firstValue = 1;
        private float[] values;
        private ArrayList children;
        /// <summary>
        /// Set only by the ggaeyw overload; after the ggafhx constructor it stays false.
        /// </summary>
        private bool flag;

        public ggafar(ggafct owner, ggaeyw source)
            : base(owner)
        {
            // Called on the source before Initialize reads any of its values. The ggafhx
            // constructor has no such step.
            source.cdspgi();
            Initialize(source);
        }

        public ggafar(ggafct owner, ggafhx source)
            : base(owner)
        {
            Initialize(source);
        }

        private void Initialize(ggaeyw source)
        {
            children = new ArrayList();

            size = source.wfkdts;
            values = source.vjobcp;
            firstValue = source.vjobcp;
            secondScaled = (float)(source.vjobcq * ggakdd.ayer(91));
            var index = 0;
            firstScaled = (float)(source.vjobcp * ggakdd.ayer(91));
            // Only the ggaeyw overload builds the descriptor. After the ggafhx constructor it
            // stays null, so avhk returns null.
            descriptor = new ggafao(qinxdg, 1, source.hywttx, source.hywtud, source.hywtty);
            // The enumerator is walked by hand and disposed in finally, so it is released even if
            // a cast or a child constructor throws partway through.
            IEnumerator enumerator = source.avgj();
            try
            {
                while (enumerator.MoveNext())
                {
                    // The cast throws InvalidCastException if the source yields anything other
                    // than ggaeyr.
                    var item = (ggaeyr) enumerator.Current;
                    // index is the zero-based position in enumeration order, so the first item
                    // gets 0 and the third gets 2.
                    var child = new ggafaq(qinxdg, this, item, index);
                    children.Add(child);
                    ++index;
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }

            // This second pass starts only after the loop above ends, so the list that avho
            // returns already holds every child when ajbjcv and ajbjcu run.
            for (var position = 0; position < children.Count; ++position)
            {
                ((ggafaq) children[position]).ajbjcv();
                ((ggafaq) children[position]).ajbjcu();
            }

            mode = source.vjobcw;

            flag = source.vjobcu;
            // A NaN vjobct leaves scaledOffset at -1. Any other value is multiplied by
            // ggakdd.ayeq(27), and the int cast truncates the result toward zero.
            if (!float.IsNaN(source.vjobct))
                scaledOffset = (int) (source.vjobct * ggakdd.ayeq(27));

            secondFlag = source.vjobcq;
        }

        private void Initialize(ggafhx source)
        {
            children = new ArrayList();
            var index = 0;

            firstValue = source.glkiar;
            size = source.glkiav;
            values = source.glkiap;
            secondScaled = (float) (source.glkiar * ggakdd.ayer(91));
            firstScaled = (float) (source.glkiar * ggakdd.ayer(91));
            foreach (ggafhv section in source.glkiap)
            {
                var child = new ggafaq(qinxdg, this, section, index);
                children.Add(child);
                ++index;
            }

            foreach (ggafaq child in children)
            {
                child.ajbjcv();
                child.ajbjcu();
            }

            mode = source.glkiaq;

            secondFlag = source.glkiar;
        }

        protected internal int ekvdqs()
        {
            return firstValue;
        }

        protected internal ggafao avhk()
        {
            return descriptor;
        }

        protected internal float avhl()
        {
            return firstScaled;
        }

        protected internal bool avhm()
        {
            return secondFlag;
        }

        protected internal float ekvdqt()
        {
            return secondScaled;
        }

        protected internal int avhp()
        {
            return mode;
        }

        protected internal float[] avhn()
        {
            // Returns a copy, so callers cannot change the stored array.
            return (float[]) values.Clone();
        }

        protected internal ArrayList avho()
        {
            // Returns the live list, not a copy, so changes a caller makes show up in later ywacxk
            // output.
            return children;
        }

        protected internal bool avhq()
        {
            return flag;
        }

        protected internal float ekvdqu()
        {
            return size;
        }

        public override void ywacxk(Stream amdi)
        {
            // qinxdh comes from the base class and gates the whole header. The children and the
            // closing sequence are written either way.
            if (qinxdh)
            {
                amdi.Write(ggafau.trbeka, 0, ggafau.trbeka.Length);
                if (scaledOffset != -1)
                {
                    // The offset goes between the two fixed header sequences, as the bytes
                    // produced by qesavc.
                    var bytes = qesavc(scaledOffset);
                    amdi.Write(bytes, 0, bytes.Length);
                }

                amdi.Write(ggafai.qinxdx, 0, ggafai.qinxdx.Length);
            }

            // Children are written in the order they were created, which is the source's
            // enumeration order.
            for (var index = 0; index < children.Count; ++index) ((ggafab) children[index]).ywacxk(amdi);

            amdi.Write(ggafaj.qinxea, 0, ggafaj.qinxea.Length);
        }
    }
}
