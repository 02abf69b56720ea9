/*
 * Builds a node from either of two source objects by copying scalar settings, a float array and,
 * on one path, a style, then wraps each source item as a tommki child that gets this node and its
 * position. After every child has been created, a second pass calls txswgs and then txswgp on each
 * child. The getters expose the copied state, and the float array is handed out as a clone. ypohiu
 * writes an opening sequence (skipped when biebkk is set), an optional number, each child in list
 * order and then a closing sequence.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tommkj : tommjt
	{
		private tommkg style;
		private float scaledSize;
		private bool firstFlag;
		private float scaledWidth;
		private int kind;
		private float[] values;
		private ArrayList children;
		private bool secondFlag;
		/// <summary>
		/// Both Initialize overloads overwrite this default with the source's value.
		/// </summary>
		private int mode = 1;
		/// <summary>
		/// -1 means no offset. It is replaced only when the source value is not NaN, and ypohiu
		/// writes the number only when it differs from -1.
		/// </summary>
		private int scaledOffset = -1;
		private float ratio = tomokh.bfpxhi(114);

		public tommkj(tommml document, tommio source)
            : base(document)
        {
            // Only the tommio path calls kvurjt on the source, and it does so before any of its
            // values are read.
            source.kvurjt();
            Initialize(source);
        }
        public tommkj(tommml document, tommrp source)
            : base(document)
        {
            Initialize(source);
        }
        private void Initialize(tommio source)
        {
            int index = 0;
            // Each child is built with its zero-based position in the source enumeration, so the
            // first item gets 0, the second gets 1, and so on.
            children = new ArrayList();
            ratio = source.ywkcij;
            values = source.qseeox;
            // Size and width are scaled by the same factor but come from different source values.
            scaledSize = (float)(source.qseenz * tomokh.bfpxhj(94));
            scaledWidth = (float)(source.qseeob * tomokh.bfpxhj(94));
            style = new tommkg(biebkj, 1, source.kitbcv, source.kitbdb, source.kitbcw);
            mode = source.qseenx;
            // The enumerator is walked by hand and disposed in finally when it implements
            // IDisposable, which matches what foreach does.
            IEnumerator enumerator = source.kvurkb();
            try
            {
                while (enumerator.MoveNext())
                {
                    tommij item = (tommij)enumerator.Current;
                    children.Add(new tommki(biebkj, this, item, index));
                    index++;
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // This second pass starts only after the child list is complete, so each txswgs/txswgp
            // call runs when all siblings already exist.
            index = 0;
            while (index < children.Count)
            {
                ((tommki)children[index]).txswgs();
                ((tommki)children[index]).txswgp();
                index++;
            }
            kind = source.qseeoq;
            firstFlag = source.qseeoa;
            secondFlag = source.qseepa;
            if (!float.IsNaN(source.qseeov))
            {
                // The cast to int truncates toward zero.
                scaledOffset = (int)(source.qseeov * tomokh.bfpxhi(28));
            }
        }
        /// <summary>
        /// This overload never assigns style, secondFlag or scaledOffset, so they keep null, false
        /// and -1. Width takes the same source value as size.
        /// </summary>
        private void Initialize(tommrp source)
        {
            int index = 0;
            children = new ArrayList();
            ratio = source.qvfurh;
            values = source.qvfuqi;
            scaledSize = (float)(source.qvfura * tomokh.bfpxhj(94));
            scaledWidth = (float)(source.qvfura * tomokh.bfpxhj(94));
            mode = source.qvfuqq;
            foreach (tommrn item in source.qvfuqv)
            {
                children.Add(new tommki(biebkj, this, item, index));
                index++;
            }
            foreach (tommki child in children)
            {
                child.txswgs();
                child.txswgp();
            }
            kind = source.qvfuqo;
            firstFlag = source.qvfuqr;
        }
        protected internal int jpssxt()
        {
            return mode;
        }
        protected internal tommkg jpssxu()
        {
            return style;
        }
        protected internal float jpssxv()
        {
            return scaledSize;
        }
        protected internal bool jpssxw()
        {
            return firstFlag;
        }
        protected internal float jpssxx()
        {
            return scaledWidth;
        }
        protected internal int jpssxy()
        {
            return kind;
        }
        protected internal float[] jpssxz()
        {
            // A clone is returned, so a caller that edits the result does not change this node's
            // array.
            return (float[])values.Clone();
        }
        protected internal ArrayList jpssya()
        {
            // The live list is returned, so changes made by a caller affect what ypohiu writes.
            return children;
        }
        protected internal bool jpssyb()
        {
            return secondFlag;
        }
        protected internal float jpssyc()
        {
            return ratio;
        }
        public override void ypohiu(Stream stream)
        {
            if (!biebkk)
            {
                stream.Write(tommkm.jdqggn, 0, tommkm.jdqggn.Length);
                // The number is written only when the tommio source had a non-NaN value.
                if (scaledOffset != -1)
                {
                    byte[] number = uuiakz(scaledOffset);
                    stream.Write(number, 0, number.Length);
                }
                stream.Write(tommka.biebla, 0, tommka.biebla.Length);
            }
            for (int i = 0; i < children.Count; i++)
            {
                ((tommjt)children[i]).ypohiu(stream);
            }
            stream.Write(tommkb.biebld, 0, tommkb.biebld.Length);
        }
    }
}
