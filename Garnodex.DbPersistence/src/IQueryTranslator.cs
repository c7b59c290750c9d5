using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// This interface provides methods for escaping DB special characters as well as query Linq expression translation
    /// </summary>
    public interface IQueryTranslator
    {
        /// <summary>
        /// Returns an escaped name (table, column)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        string EscapeName(string name);

        /// <summary>
        /// Returns an escaped field name
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        string EscapeFieldName(string tableName, string fieldName);

        /// <summary>
        /// Returns an escaped string value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string EscapeStringValue(string value);

        /// <summary>
        /// Returns a given string enclosed in quotes
        /// </summary>
        /// <param name="id">given ID</param>
        /// <returns>Quoted ID string</returns>
        string QuoteId(string id);

        /// <summary>
        /// Returns a given table name string enclosed in quotes
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        string QuoteTable(string tableName);

        /// <summary>
        /// Returns DB type schema separator
        /// </summary>
        string SchemaSeparator { get; }

        /// <summary>
        /// Provides IObjectPersitence instance, which is required for querying over relations
        /// </summary>
        /// <param name="op"></param>
        void SetObjectPersistence(IDatabaseAccess op);

        /// <summary>
        /// Returns correct command for getting current time stamp, which depends on db type
        /// </summary>
        /// <returns>Current time stamp command</returns>
        string GetCurrentTimeStampCommand();
        
        /// <summary>
        /// Builds the SQL text for a list query on T, adding any values it needs to parameters.
        /// criteria filters the rows, orderby sorts them, and startIndex and endIndex limit the
        /// range. countOnly asks for a count in place of rows, includeInfo adds extra information,
        /// and outputExpressions picks the members to return. The optional arguments default to
        /// null or false.
        /// </summary>
        string GetListCommand<T>(IDatabaseInfo dbInfo, IList<SimpleParameter> parameters, Expression<Func<T, bool>> criteria = null,
            string orderby = "", int? startIndex = null, int? endIndex = null, bool includeInfo = false,
            bool countOnly = false, IEnumerable<Expression<Func<T, object>>> outputExpressions = null)
            where T : LxBaseObject;
    }
}
