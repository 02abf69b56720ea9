/*
 * Two implementations of xgmhsn, the product description whose vjvcdn value ParsedLicenseKey uses
 * as the expected key prefix. RenamedProductInfo copies every member from a source instance once
 * at construction but replaces vjvcdn with a fixed string, keeping the source's name in
 * OriginalName. DefaultProductInfo is a settable holder whose vjvcdl comes from this type's
 * assembly and whose vjvcdm is read fresh on every access.
 */
using System;
using System.Reflection;

#nullable disable
namespace Iron.Pdf.Extensions
{
    internal class RenamedProductInfo : xgmhsn
    {
        private readonly Assembly productAssembly;
        private readonly DateTime createdAt;
        private readonly string productName;
        private readonly string originalName;
        private readonly string firstDetail;
        private readonly string secondDetail;
        private readonly string thirdDetail;
        private readonly string fourthDetail;

        public Assembly vjvcdl => this.productAssembly;

        public DateTime vjvcdm => this.createdAt;

        public string vjvcdn => this.productName;

        public string OriginalName => this.originalName;

        public string vjvcdo => this.firstDetail;

        public string vjvcdp => this.secondDetail;

        public string vjvcdq => this.thirdDetail;

        public string vjvcdr => this.fourthDetail;

        /// <summary>
        /// Values are copied once here, so a source whose vjvcdm changes on every read, such as
        /// DefaultProductInfo, is frozen at the time of construction.
        /// </summary>
        public RenamedProductInfo(xgmhsn source)
        {
            this.productAssembly = source.vjvcdl;
            this.createdAt = source.vjvcdm;
            // The name used for key prefix checks is replaced by a fixed string, while the
            // source's own name survives only in OriginalName.
            this.productName = xgmidr.lbclbu(137540);
            this.originalName = source.vjvcdn;
            this.firstDetail = source.vjvcdo;
            this.secondDetail = source.vjvcdp;
            this.thirdDetail = source.vjvcdq;
            this.fourthDetail = source.vjvcdr;
        }
    }

    internal class DefaultProductInfo : xgmhsn
    {
        private string productName;
        /// <summary>
        /// The detail fields start from fixed strings and can be overwritten through their setters.
        /// </summary>
        private string firstDetail = xgmidr.lbclbu(137386);
        private string secondDetail = xgmidr.lbclbu(137359);
        private string thirdDetail = xgmidr.lbclbu(137364);
        private string fourthDetail = xgmidr.lbclbu(137466);

        public Assembly vjvcdl => typeof(DefaultProductInfo).Assembly;

        /// <summary>
        /// Returns the current UTC time on every read rather than a time fixed at construction.
        /// </summary>
        public DateTime vjvcdm => DateTime.UtcNow;

        public string vjvcdn
        {
            get => this.productName;
            set => this.productName = value;
        }

        public string vjvcdo
        {
            get => this.firstDetail;
            set => this.firstDetail = value;
        }

        public string vjvcdp
        {
            get => this.secondDetail;
            set => this.secondDetail = value;
        }

        public string vjvcdq
        {
            get => this.thirdDetail;
            set => this.thirdDetail = value;
        }

        public string vjvcdr
        {
            get => this.fourthDetail;
            set => this.fourthDetail = value;
        }

        /// <summary>
        /// Sets the name through the property, so it is the only value not taken from a field
        /// initializer.
        /// </summary>
        public DefaultProductInfo(string productName) => this.vjvcdn = productName;
    }
}
