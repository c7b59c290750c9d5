using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Garnodex.Helpers.ExpressionToolbox
{
    /// <summary>
    /// The working ExpressionToolbox that ExpressionToolbox.Create(typeof(T)) returns: every filter
    /// is an Expression&lt;Func&lt;T, bool&gt;&gt; over the same parameter, so filters can be joined.
    /// </summary>
    public class ExpressionToolbox<T> : ExpressionToolbox
    {
        private readonly ParameterExpression _Parameter = Expression.Parameter(typeof(T), "a");

        /// <summary>
        /// a => a.prop (kind) value; prop may be a dotted path. The value is converted to the
        /// property's type where needed (e.g. DateTime to DateTime?).
        /// </summary>
        public override Expression MakeFilter(string prop, ExpressionType kind, object value)
        {
            Expression left = property(prop);
            return Expression.Lambda<Func<T, bool>>(Expression.MakeBinary(kind, left, constant(value, left.Type)), _Parameter);
        }

        /// <summary>
        /// a => a.method(values) or a => a.prop.method(values): the instance method of that name
        /// that takes as many arguments as values are given.
        /// </summary>
        public override Expression MakeMethodFilter(string prop, string method, params object[] values)
        {
            values = values ?? new object[0];
            Expression target = property(prop);
            MethodInfo methodInfo = target.Type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == values.Length
                                     && m.GetParameters().Select((p, i) => values[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(values[i])).All(ok => ok));
            if (methodInfo == null)
                throw new ArgumentException(string.Format("{0} has no method {1} taking {2} argument(s)", target.Type, method, values.Length), nameof(method));
            var arguments = methodInfo.GetParameters().Select((p, i) => (Expression)Expression.Constant(values[i], p.ParameterType));
            Expression call = Expression.Call(target, methodInfo, arguments);
            if (call.Type != typeof(bool))
                throw new ArgumentException(string.Format("{0}.{1} does not return bool", target.Type, method), nameof(method));
            return Expression.Lambda<Func<T, bool>>(call, _Parameter);
        }

        public override Expression AddExpression(Expression one, Expression two)
        {
            return JoinExpressions(JoinOperation.And, one, two);
        }

        public override Expression OrExpression(Expression one, Expression two)
        {
            return JoinExpressions(JoinOperation.Or, one, two);
        }

        public override Expression JoinExpressions(JoinOperation operation, params Expression[] expressions)
        {
            return JoinExpressions(operation, expressions?.ToList());
        }

        /// <summary>
        /// Joins the filters with AndAlso or OrElse into one a => ... filter; null entries are left
        /// out, and null comes back when nothing is left.
        /// </summary>
        public override Expression JoinExpressions(JoinOperation operation, List<Expression> expressions)
        {
            Expression body = null;
            foreach (var expression in (expressions ?? new List<Expression>()).Where(e => e != null))
            {
                var next = bodyOf(expression);
                body = body == null ? next : operation == JoinOperation.Or ? Expression.OrElse(body, next) : Expression.AndAlso(body, next);
            }
            return body == null ? null : Expression.Lambda<Func<T, bool>>(body, _Parameter);
        }

        private Expression property(string prop)
        {
            Expression result = _Parameter;
            if (!string.IsNullOrEmpty(prop))
                foreach (var name in prop.Split('.'))
                    result = Expression.PropertyOrField(result, name);
            return result;
        }

        private static Expression constant(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return Expression.Constant(value, type);
            return Expression.Convert(Expression.Constant(value), type);
        }

        /// <summary>
        /// The body of a filter, with its parameter replaced by this toolbox's parameter.
        /// </summary>
        private Expression bodyOf(Expression expression)
        {
            var lambda = expression as LambdaExpression;
            if (lambda == null)
                return expression;
            if (lambda.Parameters.Count != 1 || !lambda.Parameters[0].Type.IsAssignableFrom(typeof(T)))
                throw new ArgumentException("Only filters of the form " + typeof(T).Name + " => bool can be joined.");
            return ReplaceParameter(lambda, _Parameter);
        }

        /// <summary>
        /// The body of a one-parameter lambda, with that parameter replaced by to.
        /// </summary>
        public static Expression ReplaceParameter(LambdaExpression lambda, Expression to)
        {
            return new ParameterReplacer(lambda.Parameters[0], to).Visit(lambda.Body);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression _From;
            private readonly Expression _To;

            public ParameterReplacer(ParameterExpression from, Expression to)
            {
                _From = from;
                _To = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _From ? _To : base.VisitParameter(node);
            }
        }
    }
}
