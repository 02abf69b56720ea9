/*
 * Builds and drives ofoqnh objects for four operations, each a thin call into lugygk with a
 * different pair of flags. lugygg shares its first flag with lugygh, and lugygi shares it with
 * lugygj. The calls sharing the second flag of lugygg also wrap key a with the yamrns.uaemxw
 * random source.
 */
using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
    internal class ofoqti : ofoqoh
    {
        /// <summary>
        /// Feeds all of b into the configured object and returns wkxaix(). lugygh instead feeds c
        /// and checks the outcome against a through wkxaiy.
        /// </summary>
        public override byte[] lugygg(ofoqrj akpd, ofoqlz a, byte[] b)
        {
            ofoqnh iBasicAgreementWithKdf = lugygk(akpd, ofoxdg.ryfcoj(1) != 0, ofoxdg.ryfcoj(1) != 0, new ofoqyb((ofoqmr)a, yamrns.uaemxw));
            iBasicAgreementWithKdf.wkxaiw(b, ofoxdg.ryfcoj(0), b.Length);
            return iBasicAgreementWithKdf.wkxaix();
        }

        public override bool lugygh(ofoqrj akpj, byte[] a, ofoqlz b, byte[] c)
        {
            ofoqnh iBasicAgreementWithKdf = lugygk(akpj, ofoxdg.ryfcoj(1) != 0, ofoxdg.ryfcoj(0) != 0, b);
            iBasicAgreementWithKdf.wkxaiw(c, ofoxdg.ryfcoj(0), c.Length);
            return iBasicAgreementWithKdf.wkxaiy(a);
        }

        public override ofoqnh lugygi(ofoqrj akpp, ofoqlz a) => lugygk(akpp, ofoxdg.ryfcoj(0) != 0, ofoxdg.ryfcoj(1) != 0, new ofoqyb((ofoqmr)a, yamrns.uaemxw));

        public override ofoqnh lugygj(ofoqrj akpv, ofoqlz a) => lugygk(akpv, ofoxdg.ryfcoj(0) != 0, ofoxdg.ryfcoj(0) != 0, a);

        /// <summary>
        /// True only for ofoqyi keys whose durstz flag matches ofoxdg.ryfcoj(0). Every other key
        /// type gets ofoxdg.ryfcoj(0) != 0.
        /// </summary>
        public override bool rfsccs(ofoqlz akqb)
        {
            if (akqb is ofoqyi)
                return (akqb.durstz ? 1 : 0) == ofoxdg.ryfcoj(0);
            return ofoxdg.ryfcoj(0) != 0;
        }

        protected virtual ofoqnh lugygk(
          ofoqrj akww,
          bool a,
          bool b,
          ofoqmr c)
        {
            // akww must be supplied exactly when ofoqua.judpmn(yamrns) holds; either mismatch
            // throws before anything is built.
            if (akww != null != ofoqua.judpmn(yamrns))
                throw new System.InvalidOperationException();
            if (akww != null)
            {
                int fwvieo = akww.fwvieo;
                if (fwvieo != ofoxdg.ryfcoj(1))
                    throw new System.InvalidOperationException();
            }
            // Flag a picks a fresh oforfo. Otherwise the descriptor is ofoqpd when there is no
            // akww, or is derived from akww.fwvien.
            ofoqmv descriptor = !a ? (ofoqmv)(akww == null ? (object)new ofoqpd() : ofoqua.judppu(akww.fwvien)) : (ofoqmv)new oforfo();
            // Without akww the object runs over lugygl(); with it, over
            // ofoqua.judpqa(akww.fwvien).
            ofoqnh iBasicAgreement = akww == null ? (ofoqnh)new ofoquo(lugygl(), descriptor) : (ofoqnh)new ofoqva(descriptor, ofoqua.judpqa(akww.fwvien));
            iBasicAgreement.wkxaiu(b, c);
            return iBasicAgreement;
        }

        /// <summary>
        /// Virtual, so a subclass can replace the engine that the no-akww path of lugygk wraps.
        /// </summary>
        protected virtual ofoqmi lugygl() => new oforey((ofoqmi)new oforec());
    }
}
