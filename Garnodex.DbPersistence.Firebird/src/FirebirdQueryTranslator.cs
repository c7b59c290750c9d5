/*
 * Turns object queries into Firebird SQL text. Identifiers are quoted through an FbCommandBuilder
 * and string literals are escaped, while GetListCommand assembles SELECT, FROM, LEFT JOINs, WHERE,
 * ORDER BY and paging for a mapped type. GetListCommand reads the type's mapper from
 * Model.Instance, hands predicates and output expressions to a FirebirdExpressionVisitor, and
 * shares that visitor's JoinTables with its own sort handling. Joins are emitted only after WHERE
 * and ORDER BY are built, so entries added while producing those clauses still reach the FROM
 * part. Qualified columns travel as "table..column" strings that QuoteId splits and quotes.
 */
namespace Garnodex.DbPersistence.Firebird
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;

    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;

    /// <summary>
    /// Exported through MEF as IQueryTranslator with the FirebirdClient provider name as contract,
    /// so importers ask for it by that name.
    /// </summary>
    [Export("FirebirdSql.Data.FirebirdClient", typeof(IQueryTranslator))]
    public class FirebirdQueryTranslator : IQueryTranslator
    {
        private FbCommandBuilder _CommandBuilder;

        public FirebirdQueryTranslator()
        {
            _CommandBuilder = new FbCommandBuilder();
        }

        public void SetObjectPersistence(IDatabaseAccess op)
        {

        }

        protected FbCommandBuilder CommandBuilder
        { 
            get { return _CommandBuilder; } 
        }

        public string EscapeName(string name)
        {
            // QuoteIdentifier wraps the name in the builder's quote characters, making Firebird
            // match it case-sensitively, e.g. Name becomes "Name".
            return _CommandBuilder.QuoteIdentifier(name);
        }
        public string EscapeFieldName(string tableName, string fieldName)
        {
            // Each part is quoted separately and joined by the separator, so Orders and Id give
            // "Orders"."Id" rather than one quoted "Orders.Id".
            return string.Format("{0}{1}{2}", _CommandBuilder.QuoteIdentifier(tableName), _CommandBuilder.SchemaSeparator, _CommandBuilder.QuoteIdentifier(fieldName));
        }

        public string EscapeStringValue(string value)
        {
            string result = null;
            // Doubling single quotes keeps a value inside a SQL literal: O'Neil becomes O''Neil;
            // null or empty input returns null, not an empty string.
            if (!string.IsNullOrEmpty(value))
            {
                result = value.Replace("'", "''");
            }
            return result;
        }

        public string QuoteId(string id)
        {
            // Only the first ".." splits: "x..Name" gives "x"."Name", while "a..b..c" quotes a and
            // "b..c"; an id without ".." is quoted whole, and a null id throws.
            int idx = id.IndexOf("..");
            if (idx >= 0)
            {
                string table = id.Substring(0, idx);
                string column = id.Substring(idx + 2);
                return string.Format("{0}{1}{2}", _CommandBuilder.QuoteIdentifier(table), _CommandBuilder.SchemaSeparator, _CommandBuilder.QuoteIdentifier(column));
            }
            else
            {
                return _CommandBuilder.QuoteIdentifier(id);
            }
        }

        public string QuoteTable(string tableName)
        {
            return QuoteId(tableName);
        }

        public string SchemaSeparator
        {
            get { return _CommandBuilder.SchemaSeparator; }
        }

        public string GetCurrentTimeStampCommand()
        {
            // RDB$DATABASE holds exactly one row, so this yields a single timestamp.
            return "SELECT current_timestamp as ts FROM \"RDB$DATABASE\"";
        }

        /// <summary>
        /// Returns null when the type has no mapper, no table name or no primary key field,
        /// otherwise the SQL text. Paging indices are zero-based and inclusive: endIndex produces a
        /// trailing ROWS clause, while startIndex alone becomes SKIP. countOnly selects COUNT(*),
        /// includeInfo adds LxObject header columns, and output expressions add visitor-translated
        /// columns. orderby is a comma list of "field [ASC|DESC] [UPPER] [collation]" items.
        /// </summary>
        public string GetListCommand<T>(IDatabaseInfo dbInfo, IList<SimpleParameter> parameters, Expression<Func<T, bool>> criteria = null, string orderby = "", int? startIndex = null, int? endIndex = null, bool includeInfo = false, bool countOnly = false, IEnumerable<Expression<Func<T, object>>> outputExpressions = null)
            where T : LxBaseObject
        {
            // Initialization
            //
            Type objType = typeof(T);

            BaseObjectMapper objMapper = Model.Instance.GetBaseMapper(objType);
            // domainMapper is null when the mapper is not an ObjectMapper; the type filter and
            // user-field sorting below then do not run.
            ObjectMapper domainMapper = objMapper as ObjectMapper;
            if (objMapper == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(objMapper.TableName))
            {
                return null;
            }

            string[] sortFields = null;
            if (!string.IsNullOrEmpty(orderby))
            {
                sortFields = orderby.Split(',');
            }

            string pkField = objMapper.PrimaryKeyField?.FieldName;
            if (string.IsNullOrEmpty(pkField))
            {
                return null;
            }

            string selectList = "";
            // SKIP is used only when no endIndex is given; with endIndex the window comes from
            // ROWS at the end. A startIndex of 0 adds nothing.
            if (!endIndex.HasValue && startIndex.HasValue && startIndex.Value > 0)
            {
                selectList += $" SKIP {startIndex}";
            }

            // SELECT points somewhere, default to the current type's table
            //
            string selectTable = objMapper.TableName;
            string selectAlias = selectTable;

            // If the current type doesn't have any fields of it's own, try to find the one that does
            //
            if (objMapper.Fields.Count() <= 1)
            {
                Type t = objMapper.ObjectType.BaseType;

                while (t != null)
                {
                    ObjectMapper mapper = Model.Instance.GetBaseMapper(t) as ObjectMapper;
                    if (mapper != null)
                    {
                        if (mapper.Fields.Count() > 1)
                        {
                            selectTable = mapper.TableName;
                            break;
                        }
                        else
                        {
                            t = mapper.ObjectType.BaseType;
                        }
                    }
                    else
                    {
                        t = null;
                    }
                }
            }

            // Prepare the FirebirdExpressionVisitor that will translate the predicate
            //
            FirebirdExpressionVisitor visitor = new FirebirdExpressionVisitor(this, objType);

            // If the requested mapper is a part of OO hierarchy, add a type filter
            //
            if (domainMapper != null && (domainMapper.Fields.Count <= 1))
            {
                if (criteria != null)
                {
                    criteria = Expression.Lambda<Func<T, bool>>(Expression.And(
                            criteria.Body,
                            Expression.TypeIs(criteria.Parameters[0], objType)
                            ), criteria.Parameters);
                }
                else
                {
                    ParameterExpression parameter = Expression.Parameter(objType, "x");
                    criteria = Expression.Lambda<Func<T, bool>>(
                        Expression.TypeIs(parameter, objType),
                        parameter);
                }
            }

            // Determine current hierarchical node base table
            //
            if (criteria != null)
            {
                // The lambda parameter's name becomes the FROM alias (x => ... gives x, as does
                // the created filter), and the FROM table is registered in JoinTables under it.
                selectAlias = criteria.Parameters[0].Name;

                visitor.JoinTables.Add(selectAlias, new JoinTable(objMapper, selectAlias, null, null));
            }

            // SELECT part, build fields list
            //
            string fieldsPart = null;
            if (countOnly)
            {
                // A count ignores includeInfo, output expressions and the SKIP prefix.
                fieldsPart = "COUNT(*)";
            }
            else
            {
                bool hasOutputExpressions = outputExpressions?.Any() ?? false;

                if (includeInfo)
                {
                    // For alias x the LxObject table joins as "x_as_LxObject", linked by its
                    // primary key to x.Id in the join loop below, and the header columns are read
                    // from it.
                    string lxObjectTableAlias = $"{selectAlias}_as_LxObject";
                    // Ensure we don't feed already existing table
                    //
                    if (!visitor.JoinTables.ContainsKey(lxObjectTableAlias))
                    {
                        visitor.JoinTables.Add(lxObjectTableAlias, new JoinTable(Model.Instance.GetMapper(typeof(LxObject)), lxObjectTableAlias, selectAlias, "Id"));
                    }

                    fieldsPart = $"{selectList}{QuoteId(lxObjectTableAlias) + SchemaSeparator + QuoteId(pkField)}, {QuoteId(lxObjectTableAlias) + SchemaSeparator + QuoteId("ObjectType")}, {QuoteId(lxObjectTableAlias) + SchemaSeparator + QuoteId("ObjectName")}, {QuoteId(lxObjectTableAlias) + SchemaSeparator + QuoteId("Owner")}, {QuoteId(lxObjectTableAlias) + SchemaSeparator + QuoteId("ObjectState")}";
                }
                else if (!hasOutputExpressions)
                {
                    fieldsPart = $"{selectList}{QuoteId(selectAlias) + SchemaSeparator + QuoteId(pkField)}";
                }

                if (hasOutputExpressions)
                {
                    // Output columns follow the id or info columns; without includeInfo the id
                    // column is left out and only the expressions, after any SKIP prefix, are
                    // selected.
                    if (!string.IsNullOrEmpty(fieldsPart))
                    {
                        fieldsPart += ", ";
                    }
                    else
                    {
                        fieldsPart = $"{selectList} ";
                    }
                    fieldsPart += string.Join(", ", outputExpressions.Select(expr => visitor.Translate(expr.Body, objType, null)));
                }
            }

            // FROM names the possibly inherited selectTable under this type's alias, e.g. FROM
            // "Base" "x" when a field-less type stores its data in Base.
            string sql = $"SELECT {fieldsPart} FROM {QuoteId(selectTable)} {QuoteId(selectAlias)}";

            // WHERE part
            //
            string wherePart = null;
            if (criteria != null)
            {
                wherePart = visitor.Translate(criteria.Body, objType, parameters);

                // For types that have custom information outside it's table we need
                // to address those columns so the visitor can construct a new clause.
                // To do it we simply substitute those fields to refer - using the
                // 'prefix..fieldname' notation - to the table.
                //
                if (domainMapper != null && domainMapper.HasUserFields && sortFields != null)
                {
                    // Runs only with a predicate, a domain mapper with user fields and an orderby;
                    // otherwise user fields in the sort reach the general resolution below
                    // unchanged.
                    IEnumerable<FieldInformation> customFields = domainMapper.Fields.Where(f => f.IsUserDefined);

                    // We're going to look for all the fields that are part of there user custom extensions
                    // And determine, if they are our sorting commands - in which case we're going to prepend
                    // them to refer to the proper table join
                    //
                    for (var s = 0; s < sortFields.Count(); s++)
                    {
                        // Only a " DESC" suffix is removed before comparing with ValueScript, so
                        // "Score DESC" matches a field scripted as Score but "Score ASC" or "Score
                        // UPPER" does not.
                        string fieldOrder = sortFields[s].Replace(" DESC", "").Trim();

                        foreach (var field in customFields)
                        {
                            if (field.ValueScript == fieldOrder)
                            {
                                // With alias x, separator "." and user table U the join alias is
                                // "x.U", and the sort item becomes "x.U..F DESC" for field name F,
                                // which QuoteId later turns into "x.U"."F".
                                string alias = $"{selectAlias}{SchemaSeparator}{domainMapper.UserTableName}";
                                JoinTable join = new JoinTable(objMapper, alias, domainMapper.UserTableName, "Id");
                                if (!visitor.JoinTables.ContainsKey(alias))
                                {
                                    visitor.JoinTables.Add(alias, join);
                                }

                                // Clearing BaseTable after construction sends this join to the
                                // user-table branch of the join loop: LEFT JOIN "U" "x.U" ON
                                // "x.U".<pk> = "x"."Id".
                                join.BaseTable = null;
                                sortFields[s] = sortFields[s].Replace(field.ValueScript, $"{alias}..{field.FieldName}");
                                break;
                            }
                        }
                    }
                }
            }

            // Sorting command(s) - ORDER BY
            //
            string sortingPart = null;
            if (sortFields != null)
            {
                for (int s = 0; s < sortFields.Length; s++)
                {
                    if (s > 0)
                        sortingPart += ", ";

                    // Items are split on single spaces, so doubled spaces yield empty elements
                    // that match no modifier below and are ignored.
                    string[] sortElements = sortFields[s].Trim().Split(' ');
                    string origFieldForSort = sortElements[0];

                    if (!sortElements[0].Contains(".."))
                    {
                        // An unqualified field is resolved through the visitor, e.g. Name with a
                        // join identified as y becomes "y..Name"; when no join comes back it stays
                        // unqualified and is quoted alone.
                        JoinTable findJoin = visitor.findOrCreateJoinTable(objMapper.ObjectType, selectAlias, sortElements[0]);
                        if (findJoin != null)
                        {
                            sortElements[0] = $"{findJoin.TableIdentifier}..{sortElements[0]}";
                        }
                    }

                    sortElements[0] = QuoteId(sortElements[0]);

                    string cmdFinal = string.Empty;
                    bool forceUpper = false;
                    bool? forceOrder = null;
                    string customCollation = null;

                    // ASC, DESC and UPPER are matched case-insensitively; any other
                    // identifier-like word becomes the collation, the last one winning, and other
                    // tokens are dropped. "Name desc UPPER C1" gives descending, upper-cased,
                    // collation C1.
                    for (int i = 1; i < sortElements.Length; i++)
                    {
                        string data = sortElements[i].ToUpper();

                        if (data == "ASC")
                        {
                            forceOrder = true;
                        }
                        else if (data == "DESC")
                        {
                            forceOrder = false;
                        }
                        else if (data == "UPPER")
                        {
                            forceUpper = true;
                        }
                        else if (Regex.IsMatch(sortElements[i], "^[A-Za-z0-9_$]+$"))
                        {
                            customCollation = sortElements[i];
                        }
                    }

                    // Looked up by the original name; a sort field that does not resolve is
                    // treated as not case-insensitive.
                    FieldInformation fi = objMapper.GetFieldInformationRecursively(origFieldForSort);

                    // Order matters, either upper-case is forced, or a non-binary collation requested explicitly
                    // a generic binary field is converted to a Upper case collation
                    //
                    string collation;
                    // Explicit UPPER wins; otherwise a case-insensitive field is upper-cased under
                    // UNICODE_CI_AI when collations are supported. The custom collation is also
                    // appended after the expression below, so "Name UPPER C" gives UPPER
                    // ("x"."Name" COLLATE C) COLLATE C.
                    if (forceUpper)
                    {
                        if (dbInfo.SupportsCollation && !string.IsNullOrEmpty(customCollation))
                        {
                            collation = $"UPPER ({sortElements[0]} COLLATE {customCollation})";
                        }
                        else
                        {
                            collation = $"UPPER ({sortElements[0]})";
                        }
                    }
                    else if (fi != null && fi.CaseInsensitive && dbInfo.SupportsCollation)
                    {
                        collation = $"UPPER ({sortElements[0]} COLLATE UNICODE_CI_AI)";
                    }
                    else
                    {
                        collation = sortElements[0];
                    }

                    if (dbInfo.SupportsCollation && !string.IsNullOrEmpty(customCollation))
                    {
                        cmdFinal += $" COLLATE {customCollation}";
                    }

                    // Without ASC or DESC no direction is written and Firebird's default ascending
                    // order applies.
                    if (forceOrder.HasValue)
                    {
                        if (forceOrder.Value)
                        {
                            cmdFinal += " ASC";
                        }
                        else
                        {
                            cmdFinal += " DESC";
                        }
                    }

                    sortingPart += $"{collation}{cmdFinal}";
                }
            }

            // Construct FROM document table part, including all the table joins that were collected above

            foreach (var join in visitor.JoinTables.Values)
            {
                // Joins the entry's primary key to BaseTable.JoinColumn, e.g. the LxObject info
                // join onto x.Id.
                if (!string.IsNullOrEmpty(join.BaseTable))
                {
                    sql += $" LEFT JOIN {QuoteId(join.TableMapper.TableName)} {QuoteId(join.TableIdentifier)} ON {QuoteId(join.TableIdentifier)}{SchemaSeparator}{QuoteId(join.TableMapper.PrimaryKeyField.FieldName)} = {QuoteId(join.BaseTable)}{SchemaSeparator}{QuoteId(join.JoinColumn)}";
                }
                else if (!string.IsNullOrEmpty(join.OwnerTable))
                {
                    sql += $" LEFT JOIN {QuoteId(join.TableMapper.TableName)} {QuoteId(join.TableIdentifier)} ON {QuoteId(join.TableIdentifier)}{SchemaSeparator}{QuoteId("ObjectId")} = {QuoteId(join.OwnerTable)}{SchemaSeparator}{QuoteId("Id")}";
                }
                else if (join.JoinColumn != null && join.TableMapper is ObjectMapper)
                {
                    sql += $" LEFT JOIN {QuoteId((join.TableMapper as ObjectMapper).UserTableName)} {QuoteId(join.TableIdentifier)} ON {QuoteId(join.TableIdentifier)}{SchemaSeparator}{QuoteId(join.TableMapper.PrimaryKeyField.FieldName)} = {QuoteId(selectAlias)}{SchemaSeparator}{QuoteId(join.JoinColumn)}";
                }
                else if (join.TableIdentifier != selectAlias)
                {
                    sql += $" LEFT JOIN {QuoteId(join.TableMapper.TableName)} {QuoteId(join.TableIdentifier)} ON {QuoteId(join.TableIdentifier)}{SchemaSeparator}{QuoteId("Id")} = {QuoteId(selectAlias)}{SchemaSeparator}{QuoteId("Id")}";
                }
            }

            if (!string.IsNullOrEmpty(wherePart))
            {
                sql += " WHERE " + wherePart;
            }

            if (!string.IsNullOrEmpty(sortingPart))
            {
                sql += " ORDER BY " + sortingPart;
            }

            if (endIndex.HasValue)
            {
                // Zero-based inclusive indices become Firebird's one-based ROWS: startIndex 20 and
                // endIndex 29 give ROWS 21 TO 30 (ten rows), and endIndex 9 alone gives ROWS 10,
                // the first ten.
                if (startIndex.HasValue && startIndex.Value > 0)
                {
                    sql += string.Format(" ROWS {0} TO {1}", startIndex + 1, endIndex + 1);
                }
                else
                {
                    sql += string.Format(" ROWS {0}", endIndex + 1);
                }
            }

            return sql;
        }
    }
}
