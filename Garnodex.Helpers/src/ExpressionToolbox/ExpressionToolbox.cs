/*
 * Builds LINQ filter expressions through a generic subclass created by reflection. Create closes
 * the ExpressionToolbox<> type over a runtime Type and instantiates it. Every instance member here
 * only throws NotImplementedException, so only an instance returned by Create can be used.
 * CreateExpression lets callers turn a lambda literal into a typed predicate tree.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garnodex.Helpers.ExpressionToolbox
{
    public class ExpressionToolbox : IExpressionToolbox
    {
        /// <summary>
        /// Shared message for every member that throws because the instance did not come from
        /// Create.
        /// </summary>
        private static string _ExceptionMessage = "Only use ExpressionToolbox created with ExpressionToolbox.Create!";

        public virtual Expression MakeFilter(string prop, ExpressionType kind, object value)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }

        public virtual Expression MakeMethodFilter(string prop, string method, params object[] values)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }

        /// <summary>
        /// The compiler turns a lambda argument into an expression tree, so returning the parameter
        /// unchanged gives the caller a typed predicate tree without writing out its type.
        /// </summary>
        public static Expression<Func<T, bool>> CreateExpression<T>(Expression<Func<T, bool>> func)
        {
            return func;
        }

        public static ExpressionToolbox Create(Type type)
        {
            // The open generic's parameter array has one slot, which is overwritten with the
            // requested type. The generic is then closed, so Create(typeof(Order)) builds
            // ExpressionToolbox<Order> through its parameterless constructor. The 'as' cast yields
            // null if that type is not an ExpressionToolbox.
            Type[] genericArguments = typeof(ExpressionToolbox<>).GetGenericArguments();
            genericArguments[0] = type;
            return Activator.CreateInstance(typeof(ExpressionToolbox<>).MakeGenericType(genericArguments)) as ExpressionToolbox;
        }

        public virtual Expression AddExpression(Expression one, Expression two)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }

        public virtual Expression OrExpression(Expression one, Expression two)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }

        public virtual Expression JoinExpressions(JoinOperation operation, params Expression[] expressions)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }

        public virtual Expression JoinExpressions(JoinOperation operation, List<Expression> expressions)
        {
            throw new NotImplementedException(_ExceptionMessage);
        }
    }
}
