/*
 * Subclass of oforff whose constructors both pass the one static assetBytes array to the base, so
 * every instance shares it; xqnxim duplicates an instance through the copy constructor.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    internal class EmbeddedAssetA : oforff
    {
        private static readonly byte[] assetBytes;

        public override string yrnfyz
        {
            get
            {
                return ofoxdf.ryfcoj(131262);
            }
        }

        public EmbeddedAssetA()
            : base(assetBytes)
        {
        }

        /// <summary>
        /// Shares the static array just as the default constructor does, then hands the source
        /// instance to xqnxip.
        /// </summary>
        public EmbeddedAssetA(EmbeddedAssetA source)
            : base(assetBytes)
        {
            xqnxip(source);
        }

        public override int xqnxin()
        {
            return ofoxdg.ryfcoj(36);
        }

        public override ofopzd xqnxim()
        {
            return new EmbeddedAssetA(this);
        }
    }
}
