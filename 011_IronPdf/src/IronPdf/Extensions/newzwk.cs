/*
 * Builds a tree node from one of two source types, copying its scalar settings and wrapping each
 * source item in a newzwj child that receives this node and a running index. Children are created
 * in one pass, and a second pass then calls xfmtjo and xfmtjn on each of them once the list is
 * complete. Accessor methods expose the copied settings. ytkdje serializes the node as an optional
 * opening sequence with an encoded value, then each child's own output in list order, then a
 * closing sequence.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzwk : newzvu
    {
        #region Struct Init

        /// <summary>
        /// The source's ggdias call runs before Initialize reads any of the source's members; the
        /// nexadq overload makes no such call.
        /// </summary>
        public newzwk(newzym owner, newzup source) : base(owner)
        {
            source.ggdias();
            Initialize(source);
        }

        public newzwk(newzym owner, nexadq source) : base(owner)
        {
            Initialize(source);
        }

        #endregion

        private void Initialize(newzup source)
        {
            children = new ArrayList();
            values = source.xeeboi;
            secondaryScale = (float)(source.xeeboj * nexayw.zmo(92));
            // index starts at uugero(0) and advances by uugero(2) per item, so each child is
            // handed the running position it was created at.
            int index = nexayw.uugero(0);
            header = new newzwh(syuqnp, nexayw.uugero(2), source.xwbnjx, source.xwbnkd, source.xwbnjy);
            size = source.xeeboi;
            primaryScale = (float)(source.xeeboi * nexayw.zmo(92));
            factor = source.yigkwe;

            // The items are enumerated by hand, and each Current is cast to newzuk, so an element
            // of any other type throws InvalidCastException.
            IEnumerator enumerator = source.ykr();
            try
            {
                while (enumerator.MoveNext())
                {
                    var current = (newzuk)enumerator.Current;
                    children.Add(new newzwj(syuqnp, this, current, index));
                    index += nexayw.uugero(2);
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable, as foreach would
                // do, and this happens even when a child constructor throws.
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // This pass starts only after every child exists, so xfmtjo and xfmtjn run with the
            // parent's children list already complete, and for each child xfmtjo runs before
            // xfmtjn.
            index = nexayw.uugero(0);
            while (index < children.Count)
            {
                ((newzwj)children[index]).xfmtjo();
                ((newzwj)children[index]).xfmtjn();
                index += nexayw.uugero(2);
            }

            mode = source.xeebop;
            option = source.xeebon;
            flag = source.xeeboj;
            // A NaN leaves encodedValue at -1, which makes ytkdje skip it; otherwise the scaled
            // product is truncated toward zero, so a scaled 12.9 becomes 12.
            if (!float.IsNaN(source.xeebom))
            {
                encodedValue = (int)(source.xeebom * nexayw.zmn(27));
            }
        }

        #region Method Init

        /// <summary>
        /// Unlike the newzup path, this path never sets header, option or encodedValue. Nodes built
        /// this way return null from ylk and false from ylq, and ytkdje writes no encoded value for
        /// them.
        /// </summary>
        private void Initialize(nexadq source)
        {
            children = new ArrayList();
            size = source.oifxme;
            values = source.oifxmc;
            int index = nexayw.uugero(0);
            primaryScale = (float)(source.oifxme * nexayw.zmo(92));
            secondaryScale = (float)(source.oifxme * nexayw.zmo(92));
            factor = source.oifxmi;

            foreach (nexado item in source.oifxmc)
            {
                children.Add(new newzwj(syuqnp, this, item, index));
                index += nexayw.uugero(2);
            }

            foreach (newzwj child in children)
            {
                child.xfmtjo();
                child.xfmtjn();
            }

            mode = source.oifxmd;
            flag = source.oifxme;
        }

        #endregion

        #region Interface Methods

        protected internal int nmasyj()
        {
            return size;
        }

        protected internal newzwh ylk()
        {
            return header;
        }

        protected internal float yll()
        {
            return primaryScale;
        }

        protected internal bool ylm()
        {
            return flag;
        }

        protected internal float nmasyk()
        {
            return secondaryScale;
        }

        protected internal int ylp()
        {
            return mode;
        }

        /// <summary>
        /// Returns a copy of the array, so callers cannot change this node's values; ylo, by
        /// contrast, hands out the live children list.
        /// </summary>
        protected internal float[] yln()
        {
            return (float[])values.Clone();
        }

        protected internal ArrayList ylo()
        {
            return children;
        }

        protected internal bool ylq()
        {
            return option;
        }

        protected internal float nmasyl()
        {
            return factor;
        }

        /// <summary>
        /// When syuqnq is false, writes the opening bytes, then the encoded value if one was set,
        /// then the newzwb.syuqog bytes. The children and the closing bytes are written in either
        /// case.
        /// </summary>
        public override void ytkdje(Stream output)
        {
            if (!syuqnq)
            {
                output.Write(newzwn.pbtphy, nexayw.uugero(0), newzwn.pbtphy.Length);
                if (encodedValue != -1)
                {
                    var buffer = frvdxf(encodedValue);
                    output.Write(buffer, nexayw.uugero(0), buffer.Length);
                }

                output.Write(newzwb.syuqog, nexayw.uugero(0), newzwb.syuqog.Length);
            }

            int index = nexayw.uugero(0);
            while (index < children.Count)
            {
                ((newzvu)children[index]).ytkdje(output);
                index += nexayw.uugero(2);
            }

            output.Write(newzwc.syuqoj, nexayw.uugero(0), newzwc.syuqoj.Length);
        }

        #endregion

        #region Fields

        private newzwh header;
        private float primaryScale;
        private bool flag;
        private float secondaryScale;
        private int mode;
        private float[] values;
        private ArrayList children;
        private bool option;
        private int size = nexayw.uugero(2);
        /// <summary>
        /// -1 marks that there is no encoded value; only a non-NaN xeebom in the newzup path
        /// replaces it.
        /// </summary>
        private int encodedValue = -1;
        private float factor = nexayw.zmn(113);

        #endregion
    }
}
