using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Garnodex.DbPersistence.Firebird
{
    /// <summary>
    /// Runs before FirebirdExpressionVisitor writes SQL: every part of a criteria tree that does not
    /// depend on a lambda parameter (captured variables, their members, conversions and calls on
    /// them) is evaluated once and replaced by its value, so the visitor meets those values as
    /// constants, e.g. the captured list of In(...) or the enum flag of HasFlag(...).
    /// </summary>
    public class FirebirdExpressionOptimizer : ExpressionVisitor
    {
        private HashSet<Expression> _Evaluable;

        public override Expression Visit(Expression node)
        {
            if (_Evaluable == null)
            {
                _Evaluable = new Nominator().Nominate(node);
                try
                {
                    return Visit(node);
                }
                finally
                {
                    _Evaluable = null;
                }
            }

            if (node == null)
                return null;
            if (_Evaluable.Contains(node))
                return evaluate(node);
            return base.Visit(node);
        }

        private static Expression evaluate(Expression e)
        {
            if (e.NodeType == ExpressionType.Constant)
                return e;
            var value = Expression.Lambda(e).Compile().DynamicInvoke(null);
            return Expression.Constant(value, e.Type);
        }

        /// <summary>
        /// Marks every subtree without a parameter; the optimizer replaces the outermost ones.
        /// Lambdas and quotes are never evaluated, since they stand for conditions on sub-objects
        /// (Any).
        /// </summary>
        private class Nominator : ExpressionVisitor
        {
            private HashSet<Expression> _Candidates;
            private bool _CannotBeEvaluated;

            internal HashSet<Expression> Nominate(Expression expression)
            {
                _Candidates = new HashSet<Expression>();
                Visit(expression);
                return _Candidates;
            }

            public override Expression Visit(Expression expression)
            {
                if (expression == null)
                    return null;
                bool saved = _CannotBeEvaluated;
                _CannotBeEvaluated = false;
                base.Visit(expression);
                if (!_CannotBeEvaluated)
                {
                    if (expression.NodeType == ExpressionType.Parameter || expression.NodeType == ExpressionType.Lambda
                        || expression.NodeType == ExpressionType.Quote)
                        _CannotBeEvaluated = true;
                    else
                        _Candidates.Add(expression);
                }
                _CannotBeEvaluated |= saved;
                return expression;
            }
        }
    }
}
