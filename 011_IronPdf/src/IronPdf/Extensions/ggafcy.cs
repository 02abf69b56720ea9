/*
 * Collects ggafcx elements in insertion order and writes them as one block. It writes qinxdf and
 * the header bytes, then each element's own output. An optional key entry follows when
 * qinxdg.avkh().avkx() is true. It ends with qinxdc and qinxdg.rouoqv.
 */
using IronPdf.Extensions;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal class ggafcy : ggafab {
        /// <summary>
        /// An untyped list; the cast in ywacxk holds because Add accepts only ggafcx.
        /// </summary>
        private readonly ArrayList fichier;
        #region Properties
        private static readonly byte[] headerBytes = ggaexi.avfh(ggakdc.aibjvo(315131));
        private static readonly byte[] keyNameBytes = ggaexi.avfh(ggakdc.aibjvo(315121));
        #endregion
        #region Constructors
        public ggafcy(ggafct rOptions) : base(rOptions) => fichier = new ArrayList();
        #endregion
        #region Methods
        public void Add(ggafcx infoElement) => fichier.Add(infoElement);

        public override void ywacxk(Stream synStrong) {
            synStrong.Write(qinxdf, ggakdd.aibjvo(0), qinxdf.Length);
            synStrong.Write(headerBytes, ggakdd.aibjvo(0), headerBytes.Length);
            for (int i = ggakdd.aibjvo(0); i < fichier.Count; i += ggakdd.aibjvo(1)) {
                ((ggafcx)fichier[i]).ywacxk(synStrong);
            }
            // The key entry uses the same framing as a single entry: qinxdf, name, qinxde, value,
            // qinxdc.
            if (qinxdg.avkh().avkx()) {
                synStrong.Write(qinxdf, ggakdd.aibjvo(0), qinxdf.Length);
                synStrong.Write(keyNameBytes, ggakdd.aibjvo(0), keyNameBytes.Length);
                synStrong.Write(ggafab.qinxde, ggakdd.aibjvo(0), ggafab.qinxde.Length);
                byte[] key = qinxdg.avkh().avkp();
                synStrong.Write(key, ggakdd.aibjvo(0), key.Length);
                synStrong.Write(qinxdc, ggakdd.aibjvo(0), qinxdc.Length);
            }
            // Written on both branches, after the optional key entry.
            synStrong.Write(qinxdc, ggakdd.aibjvo(0), qinxdc.Length);
            qinxdg.rouoqv(synStrong);
        }
        #endregion
    }
}
