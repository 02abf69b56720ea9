/*
 * Holds ten shared dqupqm instances, each created once in the static constructor with its own
 * status. xkmybo throws the exception built by qqhxmu for any dqupqm whose qqhxmt check fails.
 */
namespace IronPdf.Extensions
{
    internal sealed class dqupqn
    {
        public static dqupqm vdnvup;
        public static dqupqm vdnvuq;
        public static dqupqm vdnvur;
        public static dqupqm vdnvus;
        public static dqupqm vdnvut;
        public static dqupqm vdnvuu;
        public static dqupqm vdnvuv;
        public static dqupqm vdnvuw;
        public static dqupqm vdnvux;
        public static dqupqm vdnvuy;

        static dqupqn()
        {
            // vdnvup is built with the same dquyjj.rdaihh(1) value that qqhxmt compares against,
            // and dqupqm.qqhxmq returns it for a zero enum.
            vdnvup = new dqupqm(dquyjj.rdaihh(1));
            vdnvuq = new dqupqm(dquyjj.rdaihh(2));
            vdnvur = new dqupqm(dquyjj.rdaihh(3));
            vdnvus = new dqupqm(dquyjj.rdaihh(13));
            vdnvut = new dqupqm(dquyjj.rdaihh(32));
            vdnvuu = new dqupqm(dquyjj.rdaihh(4));
            vdnvuv = new dqupqm(dquyjj.rdaihh(31));
            vdnvuw = new dqupqm(dquyjj.rdaihh(14));
            vdnvux = new dqupqm(dquyjj.rdaihh(58));
            vdnvuy = new dqupqm(dquyjj.rdaihh(78));
        }

        /// <summary>
        /// asm must be non-null. A passing status returns without any effect.
        /// </summary>
        public static void xkmybo(dqupqm asm)
        {
            if (!asm.qqhxmt())
                throw asm.qqhxmu(null);
        }
    }
}
