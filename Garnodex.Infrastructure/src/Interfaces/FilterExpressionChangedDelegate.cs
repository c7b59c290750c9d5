/*
 * Callback signature that hands over a LINQ expression tree as the changed filter.
 */
using System.Linq.Expressions;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void FilterExpressionChangedDelegate(Expression expression);
}
