using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'vmtx' table contains vertical metrics for all glyphs in the font.
    /// https://developer.apple.com/library/content/documentation/Fonts/Reference/TTRefMan/RM06/Chap6vmtx.html
    /// </summary>
    internal sealed class jbzadi
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "vmtx";

        /// <summary>Vertical metrics.</summary>
        public jbzade[] pqjtbd;

        /// <summary>Bearings of the glyphs that follow the metrics.</summary>
        public short[] pqjtbe;

        /// <summary>
        /// vmtx, constructor.
        /// </summary>
        /// <param name="rfd"></param>
        public jbzadi(jbzacv rfd)
            : base(rfd, jbzaiz.upnwfu("", 63090))
        {
            ecvjjs();
        }

        /// <summary>
        /// vmtx, load.
        /// </summary>
        public void ecvjjs()
        {
            try
            {
                jbzadd metricsHeader = pqjsys.roywml;
                jbzadj maxProfile = pqjsys.roywmh;
                if (metricsHeader == null || maxProfile == null) { return; }

                int count = metricsHeader.pqjtar;
                int bearingsCount = maxProfile.pqjtbf - count;

                pqjtbd = new jbzade[count];
                for (int i = 0; i < count; ++i)
                {
                    pqjtbd[i] = new jbzade(pqjsys);
                }

                if (bearingsCount <= 0) { return; }

                pqjtbe = new short[bearingsCount];
                for (int i = 0; i < bearingsCount; ++i)
                {
                    pqjtbe[i] = pqjsys.yxj();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}
