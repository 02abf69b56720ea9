/*
 * Holds four integers fixed at construction, a fifth that can be changed, two option codes and
 * three flags, and writes them as fixed dquyji strings and rxhoqi-encoded numbers. Callers use the
 * public setters before writing. dqutiu.ysifim sets cevmpu and cevmpv just before it calls this
 * ysifim, and it reads cevmpw to decide whether to add an entry of its own.
 */
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Two groups of constants each cover the values 0, 1 and 2, the same range that each option
    /// switch in ysifim handles.
    /// </summary>
    internal sealed class dqutiv : dqutgl
    {
        public const int sauppi = 2;
        public const int sauppj = 1;
        public const int sauppk = 0;
        public const int sauppl = 1;
        public const int sauppm = 0;
        public const int sauppn = 2;
        readonly int fourthValue;
        /// <summary>
        /// Set only through cevmpu. When true, ysifim writes one extra string after the firstOption
        /// output.
        /// </summary>
        bool firstFlag;
        bool secondFlag;
        readonly int secondValue;
        readonly int thirdValue;
        /// <summary>
        /// Also read by dqutiu through cevmpw. Unlike the other flags, it always produces output,
        /// either one string or the other.
        /// </summary>
        bool enabled;
        readonly int firstValue;
        /// <summary>
        /// Defaults to 0 and, unlike the constructor values, can change after construction through
        /// cevmqa.
        /// </summary>
        int extraValue;
        /// <summary>
        /// Only 0, 1 and 2 produce output; any other value writes nothing for this option.
        /// secondOption follows the same rule.
        /// </summary>
        int firstOption;
        int secondOption;
        /// <summary>
        /// ysifim writes these values in the order second, first, third, fourth, not in parameter
        /// order.
        /// </summary>
        public dqutiv(int first, int second, int third, int fourth)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            fourthValue = fourth;
        }
        protected internal void cevmpu(bool value)
        {
            firstFlag = value;
        }
        protected internal void cevmpv(bool value)
        {
            secondFlag = value;
        }
        public bool cevmpw()
        {
            return enabled;
        }
        public void cevmpx(bool value)
        {
            enabled = value;
        }
        public void cevmpy(int value)
        {
            firstOption = value;
        }
        public void cevmpz(int value)
        {
            secondOption = value;
        }
        public void cevmqa(int value)
        {
            extraValue = value;
        }
        public override void ysifim(Stream output)
        {
            // Each number follows its own fixed label string. rxhoqi is called twice per number,
            // once for the bytes and once for their length.
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512985)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512985)).Length);
            output.Write(rxhoqi(secondValue), dquyjj.rdaihh(0), rxhoqi(secondValue).Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512967)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512967)).Length);
            output.Write(rxhoqi(firstValue), dquyjj.rdaihh(0), rxhoqi(firstValue).Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(513023)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(513023)).Length);
            output.Write(rxhoqi(thirdValue), dquyjj.rdaihh(0), rxhoqi(thirdValue).Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512968)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512968)).Length);
            output.Write(rxhoqi(fourthValue), dquyjj.rdaihh(0), rxhoqi(fourthValue).Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512982)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512982)).Length);
            output.Write(rxhoqi(extraValue), dquyjj.rdaihh(0), rxhoqi(extraValue).Length);
            // There is no default case. For example, firstOption 3 writes nothing here and goes
            // straight to the firstFlag check.
            switch (firstOption)
            {
                case 0:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(513013)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(513013)).Length);
                    break;
                case 1:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512992)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512992)).Length);
                    break;
                case 2:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515101)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515101)).Length);
                    break;
            }
            if (firstFlag)
            {
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515086)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515086)).Length);
            }
            switch (secondOption)
            {
                case 0:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515131)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515131)).Length);
                    break;
                case 1:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515126)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515126)).Length);
                    break;
                case 2:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515107)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515107)).Length);
                    break;
            }
            if (secondFlag)
            {
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515166)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515166)).Length);
            }
            // Exactly one of the two strings is written, so the output always ends with an entry
            // for this flag.
            if (enabled)
            {
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515147)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515147)).Length);
            }
            else
            {
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(515140)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(515140)).Length);
            }
        }
    }
}
