/*
 * Wraps another expression and reports the wrapped expression's flags with Ordered added; ytpmax
 * clones it through the private copy constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class FlaggedExpression : jydehh
	{
		public FlaggedExpression(jydeib expression) : base(expression)
		{
		}


        private FlaggedExpression(FlaggedExpression other) : base(other)
        {
        }


        public override jydeld ytpmax() => new FlaggedExpression(this);


        public override jydeia ytkfnb
            => base.ytkfnb | jydeia.Ordered;
    }
}
