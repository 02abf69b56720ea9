/*
 * Builds a fixed copy of another yoxnwt product description. It takes the assembly, timestamp,
 * edition, channel and detail values from the source, but sets its own product name from
 * yoxoko.ivmygw(167381). The source's product name is kept separately and exposed through ypnxly.
 * All values are captured once in the constructor, and the class exposes them only through
 * getters.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <inheritdoc />
    internal class yoxogr : yoxnwt
    {
        readonly Assembly assembly;
        readonly DateTime timestamp;
        readonly string productName;
        readonly string edition;
        /// <summary>
        /// Holds the source's ypnxmb value, which ypnxmb itself no longer returns once the
        /// constructor has replaced the product name.
        /// </summary>
        readonly string originalProductName;
        readonly string channel;
        readonly string detailD;
        readonly string detailF;
        readonly string detailG;
        readonly string detailH;
        readonly string detailE;
        readonly string detailI;
        readonly string detailJ;
        public Assembly ypnxlz { get { return assembly; } }
        public DateTime ypnxma { get { return timestamp; } }
        public string ypnxmb { get { return productName; } }
        public string ypnxmc { get { return edition; } }
        public string ypnxly { get { return originalProductName; } }
        public string ypnxmk { get { return channel; } }
        public string ypnxmd { get { return detailD; } }
        public string ypnxmf { get { return detailF; } }
        public string ypnxmg { get { return detailG; } }
        public string ypnxmh { get { return detailH; } }
        public string ypnxme { get { return detailE; } }
        public string ypnxmi { get { return detailI; } }
        public string ypnxmj { get { return detailJ; } }

        /// <summary>
        /// Reads each source property once. If the source computes a value on every read, as yoxogs
        /// does for ypnxma with DateTime.UtcNow, this copy keeps the moment of construction.
        /// </summary>
        public yoxogr(yoxnwt source) : base()
        {
            assembly = source.ypnxlz;
            timestamp = source.ypnxma;
            // The product name is replaced, not copied. The source's name goes into
            // originalProductName on the next line.
            productName = yoxoko.ivmygw(167381);
            originalProductName = source.ypnxmb;
            detailD = source.ypnxmd;
            detailF = source.ypnxmf;
            detailG = source.ypnxmg;
            detailH = source.ypnxmh;
            detailE = source.ypnxme;
            detailI = source.ypnxmi;
            detailJ = source.ypnxmj;
            channel = source.ypnxmk;
            edition = source.ypnxmc;
        }
    }
}
