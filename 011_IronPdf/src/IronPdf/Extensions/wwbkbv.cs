/*
 * Writes one fixed block, made of tswxfp, then bodyToken, then tswxfm. Its ytfqff writes nothing.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal class wwbkbv : wwbjzr, wwbjzp
    {
        private static readonly byte[] bodyToken = wwbjwy.avcj(wwbpcs.dulxbi(314445));

        public wwbkbv(wwbkcj lpm)
            : base(lpm)
        {
        }

        public override void ytfqff(Stream amar)
        {
        }

        /// <summary>
        /// Adds no separator after the block. wwbkbu.ytfqfg writes tswxfq.uffmkk after each call.
        /// </summary>
        public void ytfqfg(Stream ambu)
        {
            ambu.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            ambu.Write(bodyToken, wwbpct.dulxbi(0), bodyToken.Length);
            ambu.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
        }
    }
}
