/*
 * Records a position as three integers, a text and a flag, and formats it with the invariant
 * culture so numbers do not vary with the current culture. A shared nested comparer orders records
 * by dxupbj alone.
 */
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class tmldok
    {
        private static readonly OffsetComparer offsetComparer = new OffsetComparer();
        private class OffsetComparer : IComparer<tmldok>
        {
            /// <summary>
            /// Only dxupbj is compared, so records that differ in every other field but share
            /// dxupbj compare equal.
            /// </summary>
            int System.Collections.Generic.IComparer<tmldok>.Compare(tmldok x, tmldok y)
            {
                int left = x.dxupbj;
                int right = y.dxupbj;
                if (left > right)
                {
                    return tmless.cilcdv(2);
                }
                if (x.dxupbj == y.dxupbj)
                {
                    return tmless.cilcdv(0);
                }
                return -1;
            }
        }

        public int dxupbh;

        public int dxupbi;

        public int dxupbj;

        public string dxupbk;

        public bool dxupbl;

        public override string ToString()
        {
            // When dxupbl is set only dxupbj is formatted; otherwise dxupbj, dxupbh, dxupbi and
            // dxupbk fill slots of a second format.
            if (dxupbl)
            {
                return string.Format(CultureInfo.InvariantCulture, tmlesr.cilcds(672116), dxupbj);
            }
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            string format = tmlesr.cilcds(672127);
            object[] array = new object[tmless.cilcdv(1)];
            array[tmless.cilcdv(0)] = dxupbj;
            array[tmless.cilcdv(2)] = dxupbh;
            array[tmless.cilcdv(4)] = dxupbi;
            array[tmless.cilcdv(5)] = dxupbk;
            return string.Format(invariantCulture, format, array);
        }
    }
}
