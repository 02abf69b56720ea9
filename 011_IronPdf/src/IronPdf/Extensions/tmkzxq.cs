/*
 * A sealed tmkzyo subclass that builds a tmkzyj with two fixed uhpmpq pairs and a caller-given
 * size, and can copy itself.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkzxq : tmkzyo
    {
        protected tmkzxq() { }
        public tmkzxq(tmkzys source) : base(source) { }
        /// <summary>
        /// Sets both uhpmpq pairs before calling bulwfx(size).
        /// </summary>
        internal override tmkzyj qsyxlf(int size)
        {
            tmkzyj result = new tmkzyj(yornoo.fybbjr());
            result.uhpmpq(tmkzwz.ygstll, tmkzwz.ygstno);
            result.uhpmpq(tmkzwz.ygstjp, tmkzwz.ygstgi);
            result.bulwfx(size);
            return result;
        }
        /// <summary>
        /// Each read returns a new instance that copies only these five members.
        /// </summary>
        public override tmkzvq vyfhpt => new tmkzxq
        {
            yornou = this.yornou,
            yornoq = this.yornoq,
            yornpk = this.yornpk,
            yornpj = this.yornpj,
            yornor = this.yornor
        };
    }
}
