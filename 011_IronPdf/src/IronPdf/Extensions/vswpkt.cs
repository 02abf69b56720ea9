/*
 * Ignores the candidates and option and returns a new array, sized by vswqqf.ymnhmm(1), holding
 * the context at index vswqqf.ymnhmm(0).
 */
namespace IronPdf.Extensions
{
    #region Using

    using System.Collections.Generic;

    #endregion

    internal sealed class vswpkt: vswpkm
    {
        private vswpkt()
        {
        }

        public override IEnumerable<vswpjy> yooosl(vswpjy context, IEnumerable<vswpjy> candidates, bool option)
        {
            var array = new vswpjy[vswqqf.ymnhmm(1)];
            array[vswqqf.ymnhmm(0)] = context;
            return array;
        }

        /// <summary>
        /// The private constructor makes this shared instance the only one.
        /// </summary>
        public static readonly vswpkt swmuak = new vswpkt();
    }
}
