/*
 * Describes a product for license checks, starting from a caller-supplied name. The constructor
 * sets the product name and a fixed edition. The detail and channel fields start from values of
 * yoxoko.ivmygw and can be changed later through setters. ypnxme, ypnxmi and ypnxmj stay
 * read-only. The assembly and time are not stored: they are computed on each read.
 */
using System;
using System.Reflection;
using IronSoftware;
namespace Iron.Pdf.Extensions
{
    /// <inheritdoc />
    internal class yoxogs : yoxnwt
    {
        string productName;
        string edition;
        string detailD = yoxoko.ivmygw(167391);
        string detailF = yoxoko.ivmygw(167340);
        string detailG = yoxoko.ivmygw(167297);
        string detailH = yoxoko.ivmygw(167320);
        /// <summary>
        /// Always reports the assembly that contains yoxogs, whatever product name is set.
        /// </summary>
        public Assembly ypnxlz { get { return typeof(yoxogs).Assembly; } }
        /// <summary>
        /// Returns the current UTC time on every read, so two reads can differ. yoxogr copies it
        /// once to get a fixed value.
        /// </summary>
        public DateTime ypnxma { get { return DateTime.UtcNow; } }
        public string ypnxmb { get { return productName; } set { productName = value; } }
        public string ypnxmc { get { return edition; } set { edition = value; } }
        public string ypnxmd { get { return detailD; } set { detailD = value; } }
        public string ypnxmf { get { return detailF; } set { detailF = value; } }
        public string ypnxmg { get { return detailG; } set { detailG = value; } }
        public string ypnxmh { get { return detailH; } set { detailH = value; } }
        readonly string detailE = yoxoko.ivmygw(167267);
        readonly string detailI = yoxoko.ivmygw(167285);
        readonly string detailJ = yoxoko.ivmygw(167251);
        public string ypnxme { get { return detailE; } }
        public string ypnxmi { get { return detailI; } }
        public string ypnxmj { get { return detailJ; } }
        string channel = yoxoko.ivmygw(167204);
        public string ypnxmk { get { return channel; } set { channel = value; } }

        /// <summary>
        /// The name is assigned through the ypnxmb setter, and the edition is replaced with a fixed
        /// value. Callers that want another edition must set ypnxmc after construction.
        /// </summary>
        public yoxogs(string name) : base()
        {
            ypnxmb = name;
            ypnxmc = yoxoko.ivmygw(167229);
        }
    }
}
