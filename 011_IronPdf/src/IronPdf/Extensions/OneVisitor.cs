/*
 * Keeps one Variable and, for each visited expression, returns the result of that expression's
 * ApplyOne with it.
 */
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
	
	internal class OneVisitor : IExprVisitor
	{
		
		protected readonly Variable variable;

		
		public OneVisitor(Variable variable)
		{
			this.variable = variable;
		}

		
		
		
		public virtual Expr Visit(Expr expression)
		{
			return expression.ApplyOne(variable);
		}
	}
}
