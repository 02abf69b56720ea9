/*
 * Builds an object from either a curagr definition or a curaps source. It copies scalar settings,
 * wraps each enumerated entry in a curail child given its running position, and then calls ppemxs
 * and ppemxp on every child. The accessors expose the copied state. ysfxyq writes an optional
 * prefix with the mode, then each child's output in order, then a closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Object for the CMap definition file.
    /// </summary>
    internal sealed class curaim : curahw
    {
        private curaij systemInfo;
        private float firstMetric;
        private bool firstFlag;
        private float secondMetric;
        private int identifier;
        private float[] values;
        private ArrayList children;
        private bool secondFlag;
        private int cmapType = curcik.emplcv(1);
        /// <summary>
        /// -1 means no mode; LoadDefinition replaces it only when adfbsx is a number, and ysfxyq
        /// writes the mode bytes only when it is not -1.
        /// </summary>
        private int mode = -1;
        private float scale = curcik.emplcx(114);

        /// <summary>
        /// Creates a new instance of CMap
        /// </summary>
        /// <param name="document"> The document the cmap belongs to. </param>
        /// <param name="definition"> The definition the cmap is read from. </param>
        public curaim(curako document, curagr definition) : base(document)
        {
            definition.mobkxi();
            LoadDefinition(definition);
        }

        /// <summary>
        /// LoadSource never sets systemInfo, secondFlag or mode, so objects built this way return
        /// null from helulr, false from heluly and keep mode at -1.
        /// </summary>
        public curaim(curako document, curaps source) : base(document)
        {
            LoadSource(source);
        }

        private void LoadDefinition(curagr definition)
        {
            children = new ArrayList();
            var index = curcik.emplcv(0);
            scale = definition.yiofpp;
            values = definition.adfbsz;
            // Both metrics are scaled by the same factor and narrowed to float after the
            // multiplication.
            firstMetric = (float)(definition.adfbsb * curcik.emplcy(94));
            secondMetric = (float)(definition.adfbsd * curcik.emplcy(94));
            systemInfo = new curaij(depynd, curcik.emplcv(1), definition.yiofpr, definition.yiofpx, definition.yiofps);
            cmapType = definition.adfbrz;

            // The enumerator is walked by hand and disposed in the finally block if it implements
            // IDisposable, so it is released even when a child constructor throws.
            IEnumerator enumerator = definition.mobkxq();
            try
            {
                while (enumerator.MoveNext())
                {
                    children.Add(new curail(depynd, this, (curagm)enumerator.Current, index));
                    index += curcik.emplcv(1);
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }

            // This second pass starts only after every child has been constructed and added, so
            // each child is initialised with the full list already in place.
            for (index = curcik.emplcv(0); index < children.Count; index += curcik.emplcv(1))
            {
                ((curail)children[index]).ppemxs();
                ((curail)children[index]).ppemxp();
            }

            identifier = definition.adfbss;
            firstFlag = definition.adfbsc;
            secondFlag = definition.adfbtc;
            // A NaN adfbsx leaves mode at -1.
            if (!float.IsNaN(definition.adfbsx))
                mode = (int)(definition.adfbsx * curcik.emplcx(28));
        }

        private void LoadSource(curaps source)
        {
            children = new ArrayList();
            var index = curcik.emplcv(0);
            scale = source.iedxxb;
            values = source.iedxwc;
            firstMetric = (float)(source.iedxwu * curcik.emplcy(94));
            secondMetric = (float)(source.iedxwu * curcik.emplcy(94));
            cmapType = source.iedxwk;
            index = curcik.emplcv(0);

            foreach (curapq entry in source.iedxwp)
            {
                children.Add(new curail(depynd, this, entry, index));
                index += curcik.emplcv(1);
            }

            foreach (curail child in children)
            {
                child.ppemxs();
                child.ppemxp();
            }

            identifier = source.iedxwi;
            firstFlag = source.iedxwl;
        }

        protected internal int helulq()
        {
            return cmapType;
        }

        protected internal curaij helulr()
        {
            return systemInfo;
        }

        protected internal float heluls()
        {
            return firstMetric;
        }

        protected internal bool helult()
        {
            return firstFlag;
        }

        protected internal float helulu()
        {
            return secondMetric;
        }

        protected internal int helulv()
        {
            return identifier;
        }

        protected internal float[] helulw()
        {
            // Returns a copy, so callers cannot change the stored array; a null array would throw
            // here.
            return (float[])values.Clone();
        }

        protected internal ArrayList helulx()
        {
            // Returns the live list, so a caller's changes alter what ysfxyq writes.
            return children;
        }

        protected internal bool heluly()
        {
            return secondFlag;
        }

        protected internal float helulz()
        {
            return scale;
        }

        public override void ysfxyq(Stream output)
        {
            // When depyne is set, the opening bytes and mode are skipped, but the children and the
            // closing marker are still written.
            if (!depyne)
            {
                if (mode != -1)
                {
                    output.Write(curaip.hoedtq, curcik.emplcv(0), curaip.hoedtq.Length);
                    var modeBytes = kmjfnn(mode);
                    output.Write(modeBytes, curcik.emplcv(0), modeBytes.Length);
                }

                output.Write(curaid.depynu, curcik.emplcv(0), curaid.depynu.Length);
            }

            // Children are written in insertion order, which matches the position index each was
            // given.
            for (var index = curcik.emplcv(0); index < children.Count; index += curcik.emplcv(1))
                ((curahw)children[index]).ysfxyq(output);

            output.Write(curaie.depynx, curcik.emplcv(0), curaie.depynx.Length);
        }
    }
}
