using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// The forms in which Session, CriticalTask, DatabaseMigration and the Firebird updater call
    /// IObjectAccess, mapped onto its members.
    /// </summary>
    public static class ObjectAccessExtensions
    {
        /// <summary>
        /// Commits without naming the kind of commit: the update path inserts the row when it is
        /// not in the database yet, so this serves new and stored objects alike.
        /// </summary>
        public static bool CommitBaseObject(this IObjectAccess op, LxBaseObject obj)
        {
            return op.CommitBaseObject(obj, KindOfCommit.Update);
        }

        /// <summary>
        /// Lists the pending critical tasks like IObjectAccess.ListPendingCriticalTasks; unless
        /// skipOldTaskCheck is set, it first fails the tasks whose session has ended.
        /// </summary>
        public static IEnumerable<ICriticalTaskInfo> ListPendingCriticalTasks(this IObjectAccess op, string type, bool foreignOnly = true, bool skipOldTaskCheck = false)
        {
            if (!skipOldTaskCheck)
                Housekeeping.CloseTasksOfEndedSessions(op);
            return op.ListPendingCriticalTasks(type, foreignOnly);
        }

        /// <summary>
        /// Returns the ids of the objects of type whose properties match the criteria, given in
        /// groups of four: property name, operator ("=", "&lt;&gt;", "!=", "&lt;", "&gt;", "&lt;=",
        /// "&gt;="), value (converted to the property's type; an enum also from its number), and the
        /// CriteriaJoinType that joins the group with the next one.
        /// </summary>
        public static IEnumerable<LxId> Search(this IObjectAccess op, Type type, params object[] criteria)
        {
            if (criteria.Length % 4 != 0)
                throw new ArgumentException("Search criteria come in groups of property, operator, value and join type", nameof(criteria));

            var x = Expression.Parameter(type, "x");
            Expression body = null;
            var join = CriteriaJoinType.And;
            for (int i = 0; i < criteria.Length; i += 4)
            {
                var condition = searchCondition(x, (string)criteria[i], (string)criteria[i + 1], criteria[i + 2]);
                body = body == null ? condition
                    : join == CriteriaJoinType.And ? Expression.AndAlso(body, condition) : Expression.OrElse(body, condition);
                join = (CriteriaJoinType)criteria[i + 3];
            }

            var lambda = Expression.Lambda(typeof(Func<,>).MakeGenericType(type, typeof(bool)), body ?? Expression.Constant(true), x);
            var getIdList = typeof(IObjectAccess).GetMethod(nameof(IObjectAccess.GetIdList)).MakeGenericMethod(type);
            return (IEnumerable<LxId>)getIdList.Invoke(op, new object[] { null, lambda, null, null });
        }

        private static Expression searchCondition(ParameterExpression x, string propertyName, string op, object value)
        {
            Expression property = Expression.Property(x, propertyName);
            var propertyType = property.Type;
            var valueType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;

            object converted = value;
            if (value is string text && valueType != typeof(string))
                converted = valueType.IsEnum ? Enum.Parse(valueType, text) : Convert.ChangeType(text, valueType);

            Expression constant;
            if (valueType.IsEnum)
            {
                // Compared as numbers, as the compiler writes enum comparisons.
                var underlying = Enum.GetUnderlyingType(valueType);
                property = Expression.Convert(property, underlying);
                constant = Expression.Constant(converted == null ? null : Convert.ChangeType(converted, underlying), underlying);
            }
            else
                constant = Expression.Constant(converted, propertyType);

            switch (op)
            {
                case "=": return Expression.Equal(property, constant);
                case "<>":
                case "!=": return Expression.NotEqual(property, constant);
                case "<": return Expression.LessThan(property, constant);
                case ">": return Expression.GreaterThan(property, constant);
                case "<=": return Expression.LessThanOrEqual(property, constant);
                case ">=": return Expression.GreaterThanOrEqual(property, constant);
                default: throw new NotSupportedException(string.Format("Search operator '{0}' is not supported", op));
            }
        }
    }
}
