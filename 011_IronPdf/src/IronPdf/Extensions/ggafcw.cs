/*
 * Writes one entry to the stream. It writes the inherited qinxdf bytes, the static name bytes,
 * qinxde, the bytes of ggaexg.dmmteo and qinxdc, then hands the stream to qinxdg.rouoqv.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions {
    internal class ggafcw : ggafab {
        #region Properties
        /// <summary>
        /// Computed once for the type and shared by all instances.
        /// </summary>
        private static readonly byte[] entryName = ggaexi.avfh(ggakdc.aibjvo(314999));

        #endregion
        #region Constructors
        public ggafcw(ggafct rOptions) : base(rOptions) { }
        #endregion
        #region Methods
        public override void ywacxk(Stream output) {
            output.Write(qinxdf, ggakdd.aibjvo(0), qinxdf.Length);
            output.Write(entryName, ggakdd.aibjvo(0), entryName.Length);
            output.Write(qinxde, ggakdd.aibjvo(0), qinxde.Length);
            byte[] value = ggaexi.avfh(ggaexg.dmmteo);
            output.Write(value, ggakdd.aibjvo(0), value.Length);
            output.Write(qinxdc, ggakdd.aibjvo(0), qinxdc.Length);
            qinxdg.rouoqv(output);
        }
        #endregion 
    }
}
