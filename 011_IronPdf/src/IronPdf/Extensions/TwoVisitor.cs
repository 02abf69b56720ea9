/*
 * Keeps one Variable and, for each visited expression, returns the result of that expression's
 * ApplyTwo with it.
 */
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
	
	internal class TwoVisitor : IExprVisitor
	{
		
		protected readonly Variable variable;

		
		public TwoVisitor(Variable variable)
		{
			this.variable = variable;
		}

		
		
		
		public virtual Expr Visit(Expr expression)
		{
			return expression.ApplyTwo(variable);
		}
	}
}
