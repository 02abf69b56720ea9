using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'hmtx' table contains horizontal metric information.
    /// https://developer.apple.com/library/content/documentation/Fonts/Reference/TTRefMan/RM06/Chap6hmtx.html
    /// </summary>
    internal sealed class jbzadf
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "hmtx";

        /// <summary>Number of metrics, equal to <c>HheaTable.NumberOfHMetrics</c></summary>
        public jbzade[] pqjtau;

        /// <summary>Bearings, equal to <c>Font.NumGlyphs - HheaTable.NumberOfHMetrics</c></summary>
        public short[] pqjtav;

        /// <summary>
        /// hmtx, constructor.
        /// </summary>
        /// <param name="rfa"></param>
        public jbzadf(jbzacv rfa)
            : base(rfa, jbzaiz.upnwfu("", 59850))
        {
            swdmqw();
        }

        /// <summary>
        /// hmtx, load.
        /// </summary>
        public void swdmqw()
        {
            try
            {
                jbzadd metricsHeader = pqjsys.roywml;
                jbzadj maxProfile = pqjsys.roywmh;
                if (metricsHeader == null || maxProfile == null) { return; }

                // HhaTable(hhea).NumberOfHMetrics
                int count = metricsHeader.pqjtar;
                int bearingsCount = maxProfile.pqjtbf - count;

                pqjtau = new jbzade[count];
                for (int i = 0; i < count; i++)
                {
                    pqjtau[i] = new jbzade(pqjsys);
                }

                if (bearingsCount <= 0) { return; }

                pqjtav = new short[bearingsCount];
                for (int i = 0; i < bearingsCount; ++i)
                {
                    pqjtav[i] = pqjsys.yxj();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}
