/*
 * Declares a sealed class whose parameterless constructor passes two fvedlp.igfdbs results to its
 * base constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeRangeMapping : fvecya
    {
        public CodeRangeMapping()
            : base(fvedlp.igfdbs(4441), fvedlp.igfdbs(3692))
		{
		}
    }
}
