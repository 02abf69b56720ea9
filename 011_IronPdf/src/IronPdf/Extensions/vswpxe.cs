/*
 * Parses a vertical metrics table the same way as the horizontal one. knvrtj reads vswpxa records,
 * counted by the metric count from the reader's omwyom header object. It then reads trailing
 * shorts for whatever remains of ydqddo from omwyoi. When either header object is missing, both
 * arrays stay null. Read errors become InvalidOperationException carrying the original exception.
 */
using System;
using static System.Convert;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The vertical metrics ('vmtx') table contains vertical metrics for all glyphs in the font. The 'vmtx' table has the 
    /// same format as the 'hmtx' table.
    /// </summary>
    internal sealed class vswpxe : vswpwt
    {
        public const string ydqdav = "vmtx";
        public vswpxa[] ydqddm;
        public short[] ydqddn;

        public vswpxe(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 61718))
        {
            knvrtj();

            throw new NotImplementedException(vswqqi.ymnhmw("", 62859));
        }

        public void knvrtj()
        {
            try
            {
                vswpwz horizontalHeader = ydqdbb.omwyom;
                vswpxf maximumProfile = ydqdbb.omwyoi;

                if (horizontalHeader == null || maximumProfile == null)
                {
                    return;
                }

                int metricCount = horizontalHeader.ydqdda;

                ydqddm = new vswpxa[metricCount];

                // With a total of 12 and a metric count of 12 this is 0, so only records are read
                // and ydqddn stays null.
                int bearingCount = maximumProfile.ydqddo - metricCount;

                for (int index = vswqqf.ymnhmm(0); index < metricCount; index += vswqqf.ymnhmm(1))
                {
                    ydqddm[index] = new vswpxa(ydqdbb);
                }

                if (bearingCount <= vswqqf.ymnhmm(0))
                {
                    return;
                }

                ydqddn = new short[bearingCount];

                for (int index = vswqqf.ymnhmm(0); index < bearingCount; index += vswqqf.ymnhmm(1))
                {
                    // Each remaining entry takes one short from the reader, carrying on right
                    // after the last record.
                    ydqddn[index] = ydqdbb.vduuit();
                }
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
