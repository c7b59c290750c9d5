/*
 * Turns a LINQ expression tree into a Firebird SQL fragment for a WHERE-style predicate or a
 * computed value. Translate first runs FirebirdExpressionOptimizer over the tree. It then walks
 * the rewritten tree with the overridden Visit methods, and each of them appends text to one
 * shared StringBuilder. Most constant and captured values become "@P{n}" parameters added to the
 * caller's list. Member accesses go through resolveContainingExpression and findOrCreateJoinTable,
 * which record every table the expression reaches in JoinTables for the caller to join. The
 * builder and parameter list are replaced on each Translate call, but JoinTables and the
 * short-alias map last for the life of the instance.
 */
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace Garnodex.DbPersistence.Firebird
{
    /// <summary>
    /// A unary, binary, method-call or type-test node outside the handled cases throws
    /// NotSupportedException, so an unhandled operator fails at translation time instead of
    /// producing partial SQL.
    /// </summary>
    public class FirebirdExpressionVisitor : ExpressionVisitor
    {
        /// <summary>
        /// Output buffer that every Visit override appends to. Translate replaces it, so the SQL of
        /// one call never carries over into the next.
        /// </summary>
        private StringBuilder sb;
        private IList<SimpleParameter> _Parameters;

        private LxBaseObject templateObject;

        /// <summary>
        /// Supplies identifier quoting (QuoteId) and the separator placed between table identifiers
        /// and column names when qualified columns and join identifiers are built.
        /// </summary>
        IQueryTranslator _Translator = null;
        protected IQueryTranslator Translator
        {
            get { return _Translator; }
        }

        /// <summary>
        /// Every table the translated expressions touch, keyed by TableIdentifier. Each insertion
        /// first checks ContainsKey, so the first JoinTable registered under an identifier is kept.
        /// Later ones with the same key are dropped.
        /// </summary>
        private Dictionary<string, JoinTable> _JoinTables = null;
        public Dictionary<string, JoinTable> JoinTables
        {
            get { return _JoinTables; }
        }

        /// <summary>
        /// Builds the template object from a Type. The type needs a public parameterless
        /// constructor, and the "as" cast yields null when the instance is not an LxBaseObject.
        /// </summary>
        public FirebirdExpressionVisitor(IQueryTranslator translator, Type type)
        {
            var templateObject = Activator.CreateInstance(type) as LxBaseObject;
            Initialize(translator, templateObject);
        }

        public FirebirdExpressionVisitor(IQueryTranslator translator, LxBaseObject _templateObject)
        {
            Initialize(translator, _templateObject);
        }

        /// <summary>
        /// Shared by both constructors. It gives each visitor instance its own empty join map, so
        /// joins from another visitor never appear here.
        /// </summary>
        private void Initialize(IQueryTranslator translator, LxBaseObject _templateObject)
        {
            _JoinTables = new Dictionary<string, JoinTable>();
            _Translator = translator;
            templateObject = _templateObject;
        }

        public string Translate(Expression expression, Type baseType, IList<SimpleParameter> parameters)
        {
            return Translate(expression, baseType, parameters, true);
        }

        /// <summary>
        /// Stores the caller's parameter list, starts a fresh buffer, optimizes the tree and then
        /// visits it. The returned string holds only what the Visit overrides appended. The joins
        /// it needs are read afterwards from JoinTables, and its values from the parameter list.
        /// </summary>
        public string Translate(Expression expression, Type baseType, IList<SimpleParameter> parameters, bool isOutputExpression)
        {
            _Parameters = parameters;
            sb = new StringBuilder();

            //Do Optimizations First
            FirebirdExpressionOptimizer fxo = new FirebirdExpressionOptimizer();
            // Only the optimizer's result is visited, so the rules below apply to the rewritten
            // tree and not to the tree the caller passed in.
            var optimized = fxo.Visit(expression);

            //Now process the updated expression tree.
            Visit(optimized);
            return sb.ToString();
        }

        /// <summary>
        /// Peels any number of nested Quote wrappers and returns the first node that is not a
        /// Quote, for example the lambda inside a quoted argument.
        /// </summary>
        private static Expression StripQuotes(Expression e)
        {
            while (e.NodeType == ExpressionType.Quote)
            {
                e = ((UnaryExpression)e).Operand;
            }
            return e;
        }

        /// <summary>
        /// NOT is written as a prefix before the operand's SQL. A Convert adds no SQL of its own,
        /// so casts in the tree vanish from the output.
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression u)
        {
            switch (u.NodeType)
            {
                case ExpressionType.Not:
                    sb.Append(" NOT ");
                    Visit(u.Operand);
                    break;
                case ExpressionType.Convert:
                    //Do Nothing
                    return base.VisitUnary(u);
                default:
                    throw new NotSupportedException(string.Format("The unary operator '{0}' is not supported", u.NodeType));
            }
            return u;
        }

        protected override Expression VisitBinary(BinaryExpression b)
        {
            // A bool member compared with a bool constant is written in its predicate form,
            // negated when the comparison asks for false.
            if ((b.NodeType == ExpressionType.Equal || b.NodeType == ExpressionType.NotEqual)
                && b.Left.NodeType == ExpressionType.MemberAccess && b.Left.Type == typeof(bool)
                && b.Right.NodeType == ExpressionType.Constant && b.Right.Type == typeof(bool))
            {
                sb.Append("(");
                // NOT is added when the constant disagrees with the operator. x.Flag == false and
                // x.Flag != true get NOT, while x.Flag == true and x.Flag != false do not. The
                // member itself renders as "column = @Pn", with @Pn bound to true (see
                // resolveMemberExpression).
                if ((bool)((ConstantExpression)b.Right).Value != (b.NodeType == ExpressionType.Equal))
                {
                    sb.Append(" NOT ");
                }
                Visit(b.Left);
                sb.Append(")");
                return b;
            }
            // Every general binary node is wrapped in its own parentheses, so the grouping of the
            // tree survives in SQL. For example, a && (b || c) becomes "(a AND (b OR c))", with
            // each operand also bracketed.
            sb.Append("(");
            Visit(b.Left);
            switch (b.NodeType)
            {
                case ExpressionType.And:
                case ExpressionType.AndAlso:
                    sb.Append(" AND ");
                    break;

                case ExpressionType.Or:
                case ExpressionType.OrElse:
                    sb.Append(" OR ");
                    break;

                case ExpressionType.Equal:
                    // Only the right operand is checked for a null constant. x.Name == null gives
                    // "(col IS NULL)", because VisitConstant writes the right side as NULL.
                    if (b.Right.NodeType == ExpressionType.Constant && (b.Right as ConstantExpression).Value == null)
                    {
                        sb.Append(" IS ");
                    }
                    else
                    {
                        sb.Append(" = ");
                    }
                    break;

                case ExpressionType.NotEqual:
                    if (b.Right.NodeType == ExpressionType.Constant && (b.Right as ConstantExpression).Value == null)
                    {
                        sb.Append(" IS NOT ");
                    }
                    else
                    {
                        sb.Append(" <> ");
                    }
                    break;

                case ExpressionType.LessThan:
                    sb.Append(" < ");
                    break;

                case ExpressionType.LessThanOrEqual:
                    sb.Append(" <= ");
                    break;

                case ExpressionType.GreaterThan:
                    sb.Append(" > ");
                    break;

                case ExpressionType.GreaterThanOrEqual:
                    sb.Append(" >= ");
                    break;

                case ExpressionType.Add:
                case ExpressionType.AddChecked:
                    // If either side is a string, "+" becomes Firebird's concatenation operator.
                    // "A" + x.Code gives "(@P0 || col)" when parameters are in use.
                    if (Type.GetTypeCode(b.Left.Type) == TypeCode.String || Type.GetTypeCode(b.Right.Type) == TypeCode.String)
                    {
                        sb.Append(" || ");
                    }
                    else
                    {
                        sb.Append(" + ");
                    }
                    break;

                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked:
                    sb.Append(" - ");
                    break;

                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked:
                    sb.Append(" * ");
                    break;

                case ExpressionType.Divide:
                    sb.Append(" / ");
                    break;

                // Modulo, shifts, XOR, Coalesce and any other operators not listed here stop
                // translation with NotSupportedException.
                default:
                    throw new NotSupportedException(string.Format("The binary operator '{0}' is not supported", b.NodeType));
            }
            Visit(b.Right);
            sb.Append(")");
            return b;
        }

        /// <summary>
        /// c ? a : b becomes "CASE WHEN (c) THEN a ELSE b END". Each branch is rendered by the
        /// normal visitors, so constants in the branches also become parameters.
        /// </summary>
        protected override Expression VisitConditional(ConditionalExpression node)
        {
            sb.Append("CASE WHEN (");
            //WHEN
            this.Visit(node.Test);
            sb.Append(") THEN ");
            //THEN
            this.Visit(node.IfTrue);
            sb.Append(" ELSE ");
            //ELSE
            this.Visit(node.IfFalse);
            sb.Append(" END");
            return node;
        }

        /// <summary>
        /// The checks run in a fixed order: IQueryable, then null, then bool, then parameter, then
        /// inline literal. A null value is caught before any GetType call, and a bool is written as
        /// a predicate instead of a parameter.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression c)
        {
            IQueryable q = c.Value as IQueryable;

            if (q != null)
            {
                // assume constant nodes w/ IQueryables are table references
                sb.Append(q.ElementType.Name);
            }
            else if (c.Value == null)
            {
                sb.Append("NULL");
            }
            else if (Type.GetTypeCode(c.Value.GetType()) == TypeCode.Boolean)
            {
                // Bool constants become a predicate that is always true or always false, so they
                // can stand alone as a condition, as in "x.A && true".
                sb.Append(((bool)c.Value) ? "(1=1)" : "(0=1)");
            }
            else if (_Parameters != null)
            {
                var parameter = addParameter(c.Value);
                // For example, the string "abc" is written as "CAST(@P0 AS VARCHAR(3))". An empty
                // string is written as the bare parameter name.
                sb.Append(addCastVarCharIfString(parameter));
            }
            else
            {
                // Used when Translate was given no parameter list. The value's ToString() is
                // single-quoted with embedded quotes doubled, so O'Neil becomes 'O''Neil'. Numbers
                // and dates are quoted the same way.
                sb.Append("'" + c.Value.ToString().Replace("'", "''") + "'");
            }

            return c;
        }

        private string addCastVarChar(string valueName, int length)
        {
            return string.Format("CAST({0} AS VARCHAR({1}))", valueName, length);
        }

        /// <summary>
        /// The cast length is the character length of the string value stored in the parameter. For
        /// the upper-cased LIKE patterns this is the length after the % wildcards were added.
        /// </summary>
        private string addCastVarCharIfString(SimpleParameter parameter)
        {
            if (parameter.Type == DbType.String && ((string)parameter.Value).Length > 0)
            {
                return addCastVarChar(parameter.Name, ((string)parameter.Value).Length);
            }

            return parameter.Name;
        }

        private SimpleParameter addParameter(object value, bool upper = false)
        {
            if (value is Type)
            {
                if ((Type)value == typeof(LxObject) || ((Type)value).IsSubclassOf(typeof(LxObject)))
                {
                    var mapper = Model.Instance.GetMapper(value as Type);
                    if (mapper != null)
                    {
                        value = mapper.ObjectTypeId;
                    }
                }
            }

            var parameter = new SimpleParameter()
            {
                Name = string.Format("@P{0}", _Parameters.Count),
                Type = TypeConvertor.GetDbTypeFromType(value.GetType()),
                Value = value
            };

            // Upper-casing happens after the DbType has been chosen and uses the invariant
            // culture. It matches the UPPER() that the LIKE cases apply to the column.
            if (upper && value is string)
            {
                parameter.Value = ((string)value).ToUpperInvariant();
            }

            _Parameters.Add(parameter);

            return parameter;
        }

        /// <summary>
        /// Calls are matched by method name only, not by declaring type, so any method called
        /// "Contains" or "In" is translated the same way. Names not listed here throw
        /// NotSupportedException.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            switch (node.Method.Name)
            {
                case "StartsWith":
                    // StartsWith, Contains and EndsWith compare case-insensitively: the column is
                    // wrapped in UPPER() and the pattern parameter is upper-cased. The argument
                    // must be a constant after optimization. For example, StartsWith("ab") gives
                    // "UPPER(col) LIKE @P0" with @P0 = "AB%".
                    sb.Append(" UPPER(");
                    Visit(node.Object);
                    var startsWithValue = node.Arguments[0] as ConstantExpression;
                    var startsWithParameter = addParameter(string.Format("{0}%", startsWithValue.Value), true);
                    sb.Append(string.Format(") LIKE  {0}", startsWithParameter.Name));
                    break;
                case "Equals":
                    // a.Equals(b) is written as "a = b" with no surrounding parentheses and no
                    // null handling.
                    Visit(node.Object);
                    sb.Append(" = ");
                    Visit(node.Arguments[0]);
                    break;
                case "Contains":
                    sb.Append(" UPPER(");
                    Visit(node.Object);
                    var containsValue = node.Arguments[0] as ConstantExpression;
                    var containsParameter = addParameter(string.Format("%{0}%", containsValue.Value), true);
                    sb.Append(string.Format(") LIKE {0}", containsParameter.Name));
                    break;
                case "ToUpper":
                    sb.Append(" UPPER(");
                    Visit(node.Object);
                    sb.Append(") ");
                    break;
                case "Substring":
                    // .NET Substring counts from 0 and SQL SUBSTRING counts from 1, hence the "+
                    // 1". Substring(2, 3) gives "SUBSTRING(col FROM @P0 + 1 FOR @P1)". With one
                    // argument the FOR part is left out, and the rest of the string is taken.
                    sb.Append(" SUBSTRING(");
                    Visit(node.Object);
                    sb.Append(" FROM ");
                    Visit(node.Arguments[0]);
                    sb.Append(" + 1 ");
                    if (node.Arguments.Count > 1)
                    {
                        sb.Append(" FOR ");
                        Visit(node.Arguments[1]);
                    }
                    sb.Append(") ");
                    break;
                case "EndsWith":
                    sb.Append(" UPPER(");
                    Visit(node.Object);
                    var endsWithValue = node.Arguments[0] as ConstantExpression;
                    var endsWithParameter = addParameter(string.Format("%{0}", endsWithValue.Value), true);
                    sb.Append(string.Format(") LIKE {0}", endsWithParameter.Name));
                    break;
                case "SqlLike":
                    // SqlLike and SqlUpperLike take the column and the pattern as their two
                    // arguments, and the pattern is used exactly as given, with no wildcards
                    // added. SqlUpperLike upper-cases only the left side, so the pattern must
                    // already be upper case to match.
                    Visit(node.Arguments[0]);
                    sb.Append(" LIKE ");
                    Visit(node.Arguments[1]);
                    break;
                case "SqlUpperLike":
                    sb.Append(" UPPER(");
                    Visit(node.Arguments[0]);
                    sb.Append(") LIKE ");
                    Visit(node.Arguments[1]);
                    break;
                case "ToString":
                    // ToString becomes a cast to VARCHAR(255). The length is fixed, whatever the
                    // source type is.
                    sb.Append(" CAST(");
                    Visit(node.Object);
                    sb.Append(" AS VARCHAR(255)) ");
                    break;
                //The .Any extension method. This is a differnt format, with two static method parameter
                case "Any":
                    // Any(collection, predicate) does not produce a subquery. It registers a join
                    // table for the lambda parameter, built from the parameter type's mapper and
                    // name and from the identifier of the table owning the collection, and then
                    // renders only the lambda body. Members of the parameter inside the body
                    // therefore resolve against that joined table. If either argument has an
                    // unexpected shape, nothing is written.
                    MemberExpression anyMe = node.Arguments[0] as MemberExpression;
                    LambdaExpression le = node.Arguments[1] as LambdaExpression;
                    if (anyMe != null && le != null)
                    {
                        qt_AddParameter(anyMe, le.Parameters[0]);

                        Visit(le.Body);
                    }
                    break;
                case "GetUserFieldValue":
                    string udfTableName = null;
                    var udfValue = node.Arguments[0] as ConstantExpression;
                    if (udfValue != null)
                    {
                        // The field name must be a constant string. When it is not, or no
                        // user-defined field of that name is found, udfTableName stays null and
                        // Append writes nothing.
                        qt_AddField(node.Object, udfValue.Value as string, out udfTableName);
                    }
                    sb.Append(udfTableName);
                    break;
                case "HasFlag":
                    // The flag must be a constant that unboxes to int, which holds for enums with
                    // an int underlying type. The result "(BIN_AND(col,@Pn) <> 0)" is true when
                    // the column shares at least one bit with the flag value.
                    sb.Append(" (BIN_AND(");
                    var hasFlagValue = node.Arguments[0] as ConstantExpression;
                    var hasFlagValueType = hasFlagValue.Value.GetType().Name;
                    int flagValue = (int)hasFlagValue.Value;
                    Visit(node.Object);
                    sb.Append(",");
                    var hasFlagParameter = addParameter(flagValue);
                    sb.Append(hasFlagParameter.Name);
                    sb.Append(") <> 0)");
                    break;
                case "In":
                    // x.Id.In(list) expects a constant IEnumerable<LxId>, and every id becomes its
                    // own parameter. For two ids the result is "( col IN (@P0,@P1))". A missing or
                    // empty list gives "(0 = 1)", which matches no row.
                    sb.Append(" (");
                    IEnumerable<LxId> IdIn = null;
                    var IdInValue = (node.Arguments[0] as ConstantExpression);
                    if (IdInValue != null)
                        IdIn = IdInValue.Value as IEnumerable<LxId>;
                    if (IdIn != null && IdIn.Any())
                    {
                        Visit(node.Object);
                        sb.Append(" IN (");
                        foreach (var id in IdIn)
                        {
                            var parameter = addParameter(id);
                            sb.Append(string.Format("{0},", parameter.Name));
                        }
                        // Drops the comma that the loop left after the last parameter name. The
                        // list is known to be non-empty here, so a comma is always present.
                        sb.Remove(sb.Length - 1, 1);
                        sb.Append(")");
                    }
                    else
                    {
                        sb.Append("0 = 1");
                    }
                    sb.Append(")");
                    break;
                case "NotIn":
                    {
                        // Mirror of In. An empty or missing list gives "(1 = 1)" here, because
                        // excluding nothing keeps every row.
                        sb.Append(" (");
                        IEnumerable<LxId> IdNotIn = null;
                        var IdNotInValue = (node.Arguments[0] as ConstantExpression);
                        if (IdNotInValue != null)
                            IdNotIn = IdNotInValue.Value as IEnumerable<LxId>;
                        if (IdNotIn != null && IdNotIn.Any())
                        {
                            Visit(node.Object);
                            sb.Append(" NOT IN (");
                            foreach (var id in IdNotIn)
                            {
                                var parameter = addParameter(id);
                                sb.Append(string.Format("{0},", parameter.Name));
                            }
                            sb.Remove(sb.Length - 1, 1);
                            sb.Append(")");
                        }
                        else
                        {
                            sb.Append("1 = 1");
                        }
                        sb.Append(")");
                        break;
                    }
                case "SqlIn":
                    {
                        // SqlIn is written as a static call: argument 0 is the expression tested
                        // and argument 1 holds the constant string values, each bound as its own
                        // parameter. An empty or missing list matches no row.
                        sb.Append(" (");
                        IEnumerable<string> SqlIn = null;
                        var SqlInValue = (node.Arguments[1] as ConstantExpression);
                        if (SqlInValue != null)
                            SqlIn = SqlInValue.Value as IEnumerable<string>;
                        if (SqlIn != null && SqlIn.Any())
                        {
                            Visit(node.Arguments[0]);
                            sb.Append(" IN (");
                            foreach (var id in SqlIn)
                            {
                                var parameter = addParameter(id);
                                sb.Append(string.Format("{0},", parameter.Name));
                            }
                            sb.Remove(sb.Length - 1, 1);
                            sb.Append(")");
                        }
                        else
                        {
                            sb.Append("0 = 1");
                        }
                        sb.Append(")");
                        break;
                    }
                case "SqlNotIn":
                    {
                        // Static mirror of SqlIn with NOT IN. An empty or missing list gives "(1 =
                        // 1)", which keeps every row.
                        sb.Append(" (");
                        IEnumerable<string> SqlNotIn = null;
                        var SqlNotInValue = (node.Arguments[1] as ConstantExpression);
                        if (SqlNotInValue != null)
                            SqlNotIn = SqlNotInValue.Value as IEnumerable<string>;
                        if (SqlNotIn != null && SqlNotIn.Any())
                        {
                            Visit(node.Arguments[0]);
                            sb.Append(" NOT IN (");
                            foreach (var id in SqlNotIn)
                            {
                                var parameter = addParameter(id);
                                sb.Append(string.Format("{0},", parameter.Name));
                            }
                            sb.Remove(sb.Length - 1, 1);
                            sb.Append(")");
                        }
                        else
                        {
                            sb.Append("1 = 1");
                        }
                        sb.Append(")");
                        break;
                    }
                case "NotByType":
                    {
                        sb.Append(" ( ");
                        // If the target is itself a member access, that member is used directly as
                        // the type-id column. Otherwise the target's ObjectType property is read.
                        // Resolving it may register join tables.
                        MemberExpression typeId = node.Object as MemberExpression;
                        if (typeId == null)
                        {
                            typeId = Expression.Property(node.Object, "ObjectType");
                        }
                        object typeIdValue;
                        qt_ResolveMemberExpression(typeId, out typeIdValue);
                        // Records where the column text starts, so it can be cut off again if no
                        // listed type yields a type id.
                        var typeTestStart = sb.Length;
                        sb.Append(typeIdValue);

                        sb.Append(" NOT IN (");
                        var typeList = (node.Arguments[0] as ConstantExpression).Value as IEnumerable<Type>;
                        foreach (var lxtype in typeList)
                        {
                            var typeIdMapper = Model.Instance.GetMapper(lxtype);
                            if (typeIdMapper != null)
                            {
                                var typeIdParameter = addParameter(typeIdMapper.ObjectTypeId);

                                sb.AppendFormat("{0},", typeIdParameter.Name);
                            }
                        }
                        // Types without a mapper are skipped; if none in the list has a mapper,
                        // the test is replaced by an always-true one.
                        if (sb[sb.Length - 1] == ',')
                        {
                            sb.Remove(sb.Length - 1, 1);
                        }
                        else
                        {
                            // Resets to the recorded position and writes an always-true test.
                            // Together with the " ( " before it and the closing "))" this gives "
                            // ( (1 = 1))". Joins registered while resolving the column stay in
                            // JoinTables.
                            sb.Length = typeTestStart;
                            sb.Append("(1 = 1");
                        }
                        sb.Append("))");
                    }
                    break;
                case "ByType":
                    {
                        sb.Append(" ( ");
                        // Same column choice as NotByType. For mapped types A and B the output is
                        // " ( col IN (@P0,@P1))", with each parameter holding a mapper's
                        // ObjectTypeId.
                        MemberExpression typeId = node.Object as MemberExpression;
                        if (typeId == null)
                        {
                            typeId = Expression.Property(node.Object, "ObjectType");
                        }
                        object typeIdValue;
                        qt_ResolveMemberExpression(typeId, out typeIdValue);
                        var typeTestStart = sb.Length;
                        sb.Append(typeIdValue);

                        sb.Append(" IN (");
                        var typeList = (node.Arguments[0] as ConstantExpression).Value as IEnumerable<Type>;
                        foreach (var lxtype in typeList)
                        {
                            var typeIdMapper = Model.Instance.GetMapper(lxtype);
                            if (typeIdMapper != null)
                            {
                                var typeIdParameter = addParameter(typeIdMapper.ObjectTypeId);

                                sb.AppendFormat("{0},", typeIdParameter.Name);
                            }
                        }
                        // Types without a mapper are skipped. If none in the list has a mapper,
                        // the column is cut off and the test becomes " ( (0 = 1))", which matches
                        // no row.
                        if (sb[sb.Length - 1] == ',')
                        {
                            sb.Remove(sb.Length - 1, 1);
                        }
                        else
                        {
                            sb.Length = typeTestStart;
                            sb.Append("(0 = 1");
                        }
                        sb.Append("))");
                    }
                    break;
                default:
                    throw new NotSupportedException(string.Format("The method '{0}' is not supported", node.Method.Name));
            }
            return node;
        }

        /// <summary>
        /// Returns the element type of a generic collection or null if the type is not a generic collection.
        /// </summary>
        private static Type getElemType(Type collectionType)
        {
            // Only the first generic argument is returned, so Dictionary<string,int> gives string.
            // A non-generic type such as an array gives null.
            if (collectionType.IsGenericType)
            {
                return collectionType.GetGenericArguments()[0];
            }
            return null;
        }

        protected override Expression VisitTypeBinary(TypeBinaryExpression node)
        {
            switch (node.NodeType)
            {
                case ExpressionType.TypeIs:
                    MemberExpression typeId = node.Expression as MemberExpression;
                    if (typeId == null)
                    {
                        // A non-member operand is read through its ObjectType property, the same
                        // rule that ByType and NotByType use.
                        typeId = Expression.Property(node.Expression, "ObjectType");
                    }
                    object typeIdValue;
                    qt_ResolveMemberExpression(typeId, out typeIdValue);
                    sb.Append(typeIdValue);

                    var lxTypeId = Model.Instance.GetTypeIdList(node.TypeOperand);
                    if (lxTypeId.Count == 1)
                    {
                        var typeIdParameter = addParameter(lxTypeId[0]);
                        sb.Append(string.Format(" = {0}", typeIdParameter.Name));
                    }
                    else
                    {
                        var parameternames = new string[lxTypeId.Count];
                        for (int i = 0; i < lxTypeId.Count; i++)
                        {
                            parameternames[i] = addParameter(lxTypeId[i]).Name;
                        }
                        sb.Append(string.Format(" IN ({0})", string.Join(",", parameternames)));
                    }

                    break;
                default:
                    throw new NotSupportedException(string.Format("The type binary type '{0}' is not supported", node.NodeType));
            }
            return node;
        }

        /// <summary>
        /// Primary operator
        /// Case:
        ///     1) Member is a member of type object. Joins up to user defined are performed as needed.
        ///     2) Member is a property of a sub object. Joins user defined table overide regular table.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        protected override Expression VisitMember(MemberExpression m)
        {
            // HasValue and Value on a Nullable are checked before general resolution. HasValue
            // becomes "col IS NOT NULL" and Value becomes the bare column. On a non-Nullable type
            // these names fall through to normal resolution.
            if (m.Member.Name == "HasValue")
            {
                Type memberType = m.Expression.Type;
                if (memberType.IsGenericType && memberType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    this.Visit(m.Expression);
                    sb.Append(" IS NOT NULL");
                    return m;
                }
            }
            else if (m.Member.Name == "Value")
            {
                Type memberType = m.Expression.Type;
                if (memberType.IsGenericType && memberType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    this.Visit(m.Expression);
                    return m;
                }
            }
            else if (m.Expression.Type == typeof(DateTime))
            {
                switch (m.Member.Name)
                {
                    case "Year":
                    case "Hour":
                    case "Month":
                    case "Day":
                    case "Minute":
                    case "Second":
                        // Year, Month, Day, Hour, Minute and Second map directly to EXTRACT parts
                        // of the same name, for example x.Created.Year gives "EXTRACT(YEAR FROM
                        // col)".
                        sb.Append(string.Format("EXTRACT({0} FROM ", m.Member.Name.ToUpper()));
                        this.Visit(m.Expression);
                        sb.Append(")");
                        return m;
                    case "DayOfWeek":
                        // Firebird's WEEKDAY part counts Sunday as 0, the same numbering as .NET
                        // DayOfWeek, so no adjustment is needed.
                        sb.Append("EXTRACT(WEEKDAY FROM ");
                        this.Visit(m.Expression);
                        sb.Append(")");
                        return m;
                    case "DayOfYear":
                        // Firebird's YEARDAY part starts at 0 for the first of January, while .NET
                        // DayOfYear starts at 1, hence the "+ 1". For the second of January,
                        // YEARDAY gives 1 and the SQL yields 2.
                        sb.Append("(EXTRACT(YEARDAY FROM ");
                        this.Visit(m.Expression);
                        sb.Append(") + 1)");
                        return m;
                }
            }

            // Every other member is resolved to a parameter name, "NULL" or a quoted table.column.
            // A null result appends nothing.
            object str = null;
            qt_ResolveMemberExpression(m, out str);
            sb.Append(str);
            return m;
        }

        private void qt_ResolveMemberExpression(MemberExpression m, out object value)
        {
            value = resolveMemberExpression(m);
        }

        private void qt_AddParameter(MemberExpression m, ParameterExpression p)
        {
            // The joined table is built from the lambda parameter's type mapper and name, and it
            // is attached to the table that owns the collection member. It is added only if its
            // identifier is not yet registered.
            var ResolvedMember = resolveContainingExpression(m.Expression);
            var additionalJoinTable = new JoinTable(Model.Instance.GetBaseMapper(p.Type), p.Name, ResolvedMember.TableIdentifier);
            if (!JoinTables.ContainsKey(additionalJoinTable.TableIdentifier))
            {
                JoinTables.Add(additionalJoinTable.TableIdentifier, additionalJoinTable);
            }
        }

        private void qt_AddField(Expression context, string fieldName, out string str)
        {
            // Resolves the context object to its table, then looks up the field, joining a
            // user-defined or inherited table when needed. The output uses
            // fieldInformation.FieldName, not the requested name, so the column name comes from
            // the mapper. If the field is not found, str is null.
            var ResolvedMember = resolveContainingExpression(context);
            FieldInformation fieldInformation = null;
            var additionalJoinTable = findOrCreateJoinTable(ResolvedMember.ObjectType, ResolvedMember.TableIdentifier, fieldName, out fieldInformation);
            if (additionalJoinTable != null && fieldInformation != null)
            {
                if (!JoinTables.ContainsKey(additionalJoinTable.TableIdentifier))
                {
                    JoinTables.Add(additionalJoinTable.TableIdentifier, additionalJoinTable);
                }

                str = Translator.QuoteId(additionalJoinTable.TableIdentifier) + Translator.SchemaSeparator + Translator.QuoteId(fieldInformation.FieldName);
            }
            else
            {
                str = null;
            }
        }

        /// <summary>
        /// Given a member expression, resolve it to it's actual value, completely performing joins along the way.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        private object resolveMemberExpression(MemberExpression m)
        {
            // A member of a captured constant, such as a closure variable, becomes a parameter; a
            // member of a mapped object becomes a qualified column. A null constant value is
            // written as NULL.
            object replacement = null;
            // A null member gives null, so the caller appends nothing.
            if (m != null)
            {
                //Resolve any containing expression.
                var containingExpression = resolveContainingExpression(m.Expression);

                // Resolve the member it is referencing if we can
                if (containingExpression.ConstantValue != null)
                {
                    // member of a constant - we can resolve it directly
                    var memberValue = resolveConstantMember(containingExpression.ConstantValue, m.Member);
                    // A captured value that reads as null becomes the literal NULL instead of a
                    // parameter, so no parameter is created from a null value.
                    if (memberValue != null)
                    {
                        var parameter = addParameter(memberValue);
                        replacement = parameter.Name;
                    }
                    else
                    {
                        replacement = "NULL";
                    }
                }
                else
                {
                    // Picks the table that holds the column. It is either the container's own
                    // table, already registered, or a newly joined user-defined or inherited table
                    // that defines the field.
                    var targetJoinTable = findOrCreateJoinTable(m.Expression.Type, containingExpression.TableIdentifier, m.Member.Name);
                    if (targetJoinTable != null)
                    {
                        // The column name is the member name itself, quoted and qualified with the
                        // table identifier, for example "x" + separator + "Name".
                        replacement = Translator.QuoteId(targetJoinTable.TableIdentifier) + Translator.SchemaSeparator + Translator.QuoteId(m.Member.Name);
                        if (m.Member.MemberType == MemberTypes.Property)
                        {
                            PropertyInfo pi = m.Member as PropertyInfo;
                            if (pi != null && pi.PropertyType == typeof(bool))
                            {
                                // A bool property becomes "col = @Pn" with @Pn bound to true, so a
                                // bare x.IsActive works as a predicate in AND/OR chains.
                                var parameter = addParameter(true);
                                replacement = string.Format("{0} = {1}", replacement, parameter.Name);
                            }
                        }
                    }
                }
            }
            return replacement;
        }

        /// <summary>
        /// Starts from the table already registered under baseTableId, if any. For LxObject types
        /// it looks the field up through the mapper hierarchy. When the field is user-defined, or
        /// belongs to a different ObjectMapper than the base type's, a join on the base primary key
        /// is created and registered. Otherwise the starting table is returned. For non-LxObject
        /// types fieldInformation is null and only an already registered table can be returned.
        /// </summary>
        public JoinTable findOrCreateJoinTable(Type baseType, string baseTableId, string fieldName, out FieldInformation fieldInformation)
        {
            JoinTable targetJoinTable = null;
            var isLxObject = baseType == typeof(LxObject) || baseType.IsSubclassOf(typeof(LxObject));
            if (JoinTables.ContainsKey(baseTableId))
            {
                targetJoinTable = JoinTables[baseTableId];
            }

            if (isLxObject)
            {
                var baseMapper = Model.Instance.GetBaseMapper(baseType);
                BaseObjectMapper targetMapper;

                var info = baseMapper.GetFieldInformationRecursively(fieldName);
                if (info != null)
                {
                    targetMapper = info.Mapper as BaseObjectMapper;
                    if (targetMapper != null && targetMapper is ObjectMapper)
                    {
                        if (info.IsUserDefined)
                        {
                            // The user-table identifier is the base identifier plus the separator
                            // plus the mapper's UserTableName. The same field path therefore gives
                            // the same key and reuses the registered join.
                            var userTableName = baseTableId + Translator.SchemaSeparator + (targetMapper as ObjectMapper).UserTableName;
                            targetJoinTable = new JoinTable(targetMapper as ObjectMapper, userTableName, null, baseMapper.PrimaryKeyField.FieldName);
                        }
                        else if (targetMapper != baseMapper)
                        {
                            // For example, base "x" and target table "PERSON" give the long name
                            // "x_as_PERSON", which maps to a short alias such as "table1". The
                            // same pair always gets the same alias.
                            var shortIdentifier = GetShortTableIdentifier(baseTableId + "_as_" + targetMapper.TableName);
                            targetJoinTable = new JoinTable(targetMapper, shortIdentifier, baseTableId, baseMapper.PrimaryKeyField.FieldName);
                        }

                        if (targetJoinTable != null && !JoinTables.ContainsKey(targetJoinTable.TableIdentifier))
                        {
                            JoinTables.Add(targetJoinTable.TableIdentifier, targetJoinTable);
                        }
                    }
                }

                fieldInformation = info;
            }
            else
            {
                fieldInformation = null;
            }

            return targetJoinTable;
        }

        /// <summary>
        /// Maps a long join table identifier to a short one of the form table{n}.
        /// </summary>
        /// <param name="tableidentifier"></param>
        /// <returns></returns>
        public string GetShortTableIdentifier(string tableidentifier)
        {
            if (_TableIdentifiers == null)
            {
                _TableIdentifiers = new Dictionary<string, string>();
            }

            if (_TableIdentifiers.ContainsKey(tableidentifier))
            {
                return _TableIdentifiers[tableidentifier];
            }
            else
            {
                var value = string.Format("table{0}", _TableIdentifiers.Count + 1);
                _TableIdentifiers[tableidentifier] = value;
                return value;
            }
        }

        /// <summary>
        /// Find or craete a nother table, join if need be.
        /// </summary>
        /// <param name="baseType"></param>
        /// <param name="baseTableId"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public JoinTable findOrCreateJoinTable(Type baseType, string baseTableId, string fieldName)
        {
            FieldInformation info;
            return findOrCreateJoinTable(baseType, baseTableId, fieldName, out info);
        }

        /// <summary>
        /// Long join identifier to short alias, filled by GetShortTableIdentifier and kept for the
        /// life of the visitor.
        /// </summary>
        Dictionary<string, string> _TableIdentifiers;

        /// <summary>
        /// Resolve target expression containing the member either supplied by the caller or derived from a member extension.
        /// Returns null for expressions that cannot be resolved (not supported).
        ///
        /// Resolution always reserved the topmost level join, depending on join type (memberextension or non) the mapper may be changed.
        /// 
        /// </summary>
        /// <param name="e">expression to probe</param>
        /// <returns>a resolved target join table</returns>
        private JoinTable resolveContainingExpression(Expression e)
        {
            JoinTable returnTable = null;
            if (e != null)
            {
                switch (e.NodeType)
                {
                    case ExpressionType.Parameter:
                        if (typeof(LxBaseObject).IsAssignableFrom(e.Type))
                        {
                            System.Linq.Expressions.ParameterExpression p = e as System.Linq.Expressions.ParameterExpression;
                            if (p != null)
                            {
                                var mapper = Model.Instance.GetBaseMapper(p.Type);
                                if (mapper != null)
                                {
                                    returnTable = new JoinTable(mapper, p.Name, null, null);
                                    if (!JoinTables.ContainsKey(returnTable.TableIdentifier))
                                    {
                                        JoinTables.Add(returnTable.TableIdentifier, returnTable);
                                    }
                                }
                            }
                        }
                        break;
                    case ExpressionType.MemberAccess:
                        MemberExpression me = e as MemberExpression;
                        var containingJoinTable = resolveContainingExpression(me.Expression);
                        // Member of a captured constant: the member is read by reflection and
                        // wrapped again as a constant. A closure chain such as c.filter.Name is
                        // therefore evaluated step by step.
                        if (containingJoinTable.ConstantValue != null)
                        {
                            returnTable = new JoinTable(resolveConstantMember(containingJoinTable.ConstantValue, me.Member));
                        }
                        else if (typeof(LxBaseObject).IsAssignableFrom(me.Type))
                        {
                            // A member whose type is an LxBaseObject keeps the container's
                            // identifier and join data and only switches the mapper, so its
                            // members are read from the same table alias.
                            var mapper = Model.Instance.GetBaseMapper(me.Type);
                            returnTable = new JoinTable();
                            returnTable.TableIdentifier = containingJoinTable.TableIdentifier;
                            returnTable.TableMapper = mapper;
                            returnTable.BaseTable = containingJoinTable.BaseTable;
                            returnTable.JoinColumn = containingJoinTable.JoinColumn;
                            if (!JoinTables.ContainsKey(returnTable.TableIdentifier))
                            {
                                JoinTables.Add(returnTable.TableIdentifier, returnTable);
                            }
                        }
                        else if (typeof(LxId).IsAssignableFrom(me.Type))
                        {
                            // An LxId member is a foreign key. The key field is first located in
                            // the right table, which may be a joined user-defined or inherited
                            // one. Then a join to the target type's table is registered,
                            // identified as container id + separator + member name and joined on
                            // that member's column.
                            var parentMapper = Model.Instance.GetBaseMapper(me.Expression.Type);
                            var info = parentMapper.GetFieldInformationRecursively(me.Member.Name);
                            if (info != null)
                            {
                                containingJoinTable = findOrCreateJoinTable(me.Expression.Type, containingJoinTable.TableIdentifier, me.Member.Name);
                                returnTable = new JoinTable();
                                returnTable.TableIdentifier = containingJoinTable.TableIdentifier + Translator.SchemaSeparator + me.Member.Name;
                                returnTable.TableMapper = Model.Instance.GetBaseMapper(info.ForeignKeyTarget);
                                returnTable.BaseTable = containingJoinTable.TableIdentifier;
                                returnTable.JoinColumn = me.Member.Name;
                                if (!JoinTables.ContainsKey(returnTable.TableIdentifier))
                                {
                                    JoinTables.Add(returnTable.TableIdentifier, returnTable);
                                }
                            }
                        }
                        else
                        {
                            // Any other member gets a path identifier and join column but no
                            // mapper. It is registered like the others.
                            returnTable = new JoinTable();
                            returnTable.TableIdentifier = containingJoinTable.TableIdentifier + Translator.SchemaSeparator + me.Member.Name;
                            returnTable.BaseTable = containingJoinTable.TableIdentifier;
                            returnTable.JoinColumn = me.Member.Name;
                            if (!JoinTables.ContainsKey(returnTable.TableIdentifier))
                            {
                                JoinTables.Add(returnTable.TableIdentifier, returnTable);
                            }
                        }

                        break;
                    case ExpressionType.Constant:
                        returnTable = new JoinTable((e as ConstantExpression).Value);
                        break;
                    case ExpressionType.Call:
                        MethodCallExpression mce = e as MethodCallExpression;
                        if (mce.Method.Name == "GetObject")
                        {
                            var callJoinTable = resolveContainingExpression(mce.Object);
                            var targetMapper = Model.Instance.GetBaseMapper(mce.Type);
                            returnTable = new JoinTable();
                            returnTable.TableIdentifier = callJoinTable.TableIdentifier;
                            returnTable.TableMapper = targetMapper;
                            returnTable.BaseTable = callJoinTable.BaseTable;
                            returnTable.JoinColumn = callJoinTable.JoinColumn;

                            // A GetObject whose result type differs from the mapper already
                            // registered under the same identifier is moved to a short alias. Both
                            // typed views of the reference can then appear in one query without
                            // one replacing the other.
                            if (JoinTables.ContainsKey(returnTable.TableIdentifier) &&
                                JoinTables[returnTable.TableIdentifier].TableMapper != returnTable.TableMapper)
                            {
                                returnTable.TableIdentifier = GetShortTableIdentifier(returnTable.TableIdentifier + "_as_" + returnTable.TableMapper.TableName);
                            }

                            if (!JoinTables.ContainsKey(returnTable.TableIdentifier))
                            {
                                JoinTables.Add(returnTable.TableIdentifier, returnTable);
                            }
                        }
                        else
                        {
                            // Method calls other than GetObject cannot be resolved to a table, and
                            // the error carries the expression text.
                            throw new Exception(string.Format("Unhandled method call: {0}", mce.ToString()));
                        }
                        break;
                    default:
                        // Any other node type, such as a conversion or a binary operation used as
                        // a member container, stops translation here.
                        throw new Exception(string.Format("Unhandled node: {0}", e.ToString()));
                }
            }
            return returnTable;
        }

        /// <summary>
        /// Resolves a constant value based on the current member value.
        /// </summary>
        /// <param name="baseObject"></param>
        /// <param name="mi"></param>
        /// <returns></returns>
        private object resolveConstantMember(object baseObject, MemberInfo mi)
        {
            object retVal = null;
            switch (mi.MemberType)
            {
                case MemberTypes.Field:
                    retVal = (mi as FieldInfo).GetValue(baseObject);
                    break;
                case MemberTypes.Property:
                    retVal = (mi as PropertyInfo).GetValue(baseObject, null);
                    break;
            }
            return retVal;
        }
    }
}
