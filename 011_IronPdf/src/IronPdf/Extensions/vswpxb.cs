/*
 * Reads a metrics table from the font reader held in ydqdbb. The constructor passes the reader and
 * a table string to the base class, then enaxgn reads a run of vswpxa records followed by trailing
 * short values. The record count comes from the header object at omwyom, and the total comes from
 * ydqddo of the profile at omwyoi. Any read failure is rethrown as InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The horizontal metrics ('hmtx') table holds the horizontal metrics of the glyphs in the font.
    /// </summary>
    internal sealed class vswpxb : vswpwt
    {
        public const string ydqdav = "hmtx";
        public vswpxa[] ydqddd;
        /// <summary>
        /// Extra short values for the entries past the record count; stays null when there are
        /// none.
        /// </summary>
        public short[] ydqdde;

        public vswpxb(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 57821))
        {
            enaxgn();
        }
        public void enaxgn()
        {
            try
            {
                vswpwz horizontalHeader = ydqdbb.omwyom;
                vswpxf maximumProfile = ydqdbb.omwyoi;

                // If either header object is missing, nothing is read and both arrays stay null.
                if (horizontalHeader == null || maximumProfile == null)
                {
                    return;
                }

                int metricCount = horizontalHeader.ydqdda;
                // For example, a total of 10 and a metric count of 4 leaves 6 shorts. A metric
                // count above the total gives a negative value, and no short array is made.
                int bearingCount = maximumProfile.ydqddo - metricCount;

                ydqddd = new vswpxa[metricCount];

                for (int index = vswqqf.ymnhmm(0); index < metricCount; index += vswqqf.ymnhmm(1))
                {
                    // All records are read before the shorts because both come one after another
                    // from the same reader position.
                    ydqddd[index] = new vswpxa(ydqdbb);
                }

                if (bearingCount <= vswqqf.ymnhmm(0))
                {
                    return;
                }

                ydqdde = new short[bearingCount];

                for (int index = vswqqf.ymnhmm(0); index < bearingCount; index += vswqqf.ymnhmm(1))
                {
                    this.ydqdde[index] = this.ydqdbb.vduuit();
                }
            }
            catch (Exception exception)
            {
                // Keeps the original error as the inner exception.
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
