/*
 * Holds a shape that carries a picture. ubfxrq writes a fixed prefix, ggafcn.eptcvm and the
 * picture source through eptcvw.rouoqv, and ubfxrr writes the ggafaj picture. Both values come
 * from the one ggaewy argument. That argument must also be a ggaeyn, or the cast in the
 * constructor throws InvalidCastException.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///  A custom shape that holds a picture.
    /// </summary>
    internal class ggafcm : ggafcn
    {
        /// <summary>
        /// The picture held by this shape.
        /// </summary>
        private readonly ggafaj picture;
        /// <summary>
        /// Copied from qibftl when the shape is built and written unchanged by ubfxrq.
        /// </summary>
        private readonly string pictureSource = string.Empty;

        public ggafcm(ggafct eptcvl, ggaewy a) : base(eptcvl)
        {
            pictureSource = a.qibftl;
            picture = new ggafaj(eptcvl, (ggaeyn)a);
        }

        protected override void ubfxrq(Stream amgt)
        {
            amgt.Write(shapePrefix, 0, shapePrefix.Length);
            amgt.Write(ggafcn.eptcvm, 0, ggafcn.eptcvm.Length);
            eptcvw.rouoqv(amgt, pictureSource, true, true);
        }

        protected override void ubfxrr(Stream amgz)
        {
            picture.ywacxk(amgz);
        }
        /// <summary>
        /// Encoded once when the class is initialised and shared by every instance.
        /// </summary>
        private static readonly byte[] shapePrefix = ggaexi.avfh(ggakdc.aibjvo(314525));
    }
}
