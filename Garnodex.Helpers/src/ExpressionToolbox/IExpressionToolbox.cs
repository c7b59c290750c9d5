/*
 * Declares how expressions are joined (Or or And) and an interface for building and combining
 * System.Linq.Expressions trees from property names, comparison kinds, method names and values.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garnodex.Helpers.ExpressionToolbox
{
	public enum JoinOperation
	{
		Or,
		And,
		/// <summary>
		/// Shares And's value, so code cannot tell the two apart once stored.
		/// </summary>
		AndAlso = And
	}

	interface IExpressionToolbox
	{
		Expression AddExpression(Expression one, Expression two);
		Expression MakeFilter(string prop, ExpressionType kind, object val);
		Expression MakeMethodFilter(string prop, string method, params object[] values);
		Expression OrExpression(Expression one, Expression two);
		Expression JoinExpressions(JoinOperation operation, params Expression[] expressions);
		Expression JoinExpressions(JoinOperation operation, List<Expression> expressions);
	}
}
