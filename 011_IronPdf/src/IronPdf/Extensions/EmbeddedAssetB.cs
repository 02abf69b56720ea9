/*
 * Subclass of oforff whose instances all share one static array sized by ofoxdg.ryfcoj(61); xqnxim
 * duplicates an instance by way of the copy constructor.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    internal class EmbeddedAssetB : oforff
    {
        /// <summary>
        /// Created once when the class initializes and passed to the base by every constructor.
        /// </summary>
        private static readonly byte[] assetBytes = new byte[ofoxdg.ryfcoj(61)];

        public override string yrnfyz
        {
            get
            {
                return ofoxdf.ryfcoj(131212);
            }
        }

        public EmbeddedAssetB()
            : base(assetBytes)
        {
        }

        public EmbeddedAssetB(EmbeddedAssetB source)
            : base(assetBytes)
        {
            xqnxip(source);
        }

        /// <summary>
        /// Comes from the same call and argument that set the length of assetBytes.
        /// </summary>
        public override int xqnxin()
        {
            return ofoxdg.ryfcoj(61);
        }

        public override ofopzd xqnxim()
        {
            return new EmbeddedAssetB(this);
        }
    }
}
