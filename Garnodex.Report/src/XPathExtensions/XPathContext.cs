/*
 * Provides an XsltContext that resolves XPath variables and functions through a chain of nested
 * scopes, with the "lx" prefix bound to a global namespace whose names always live in the root
 * scope. Initialize builds the root scope and registers the built-in lx functions. Callers open a
 * scope with BeginScope, define variables and functions, evaluate expressions compiled against
 * this context, and close the scope with EndScope, which runs registered cleanup actions. A
 * navigator stack records the node being evaluated, so nested evaluations that pass no navigator
 * reuse the outer one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using Garnodex.Infrastructure;

namespace Garnodex.Report.XPathExtensions
{
    /// <summary>
    /// Thrown by the typed EvaluateExpression overload, wrapping whatever compile, type-check or
    /// evaluation failure occurred.
    /// </summary>
    public class XPathContextException : Exception
    {
        public XPathContextException(string message) : base(message) { }
        public XPathContextException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class Context : XsltContext
    {
        static readonly XNamespace GlobalNamespace = "urn:garnodex-functions";

        /// <summary>
        /// Parses a function header such as "lx:add($a, $b)" into name "lx:add" and params "a" and
        /// "b". The name runs up to the first space or "(". Leading "$" and spaces are dropped from
        /// each parameter. Empty parentheses give no params. ExplicitCapture keeps the unnamed
        /// groups from capturing.
        /// </summary>
        static readonly Regex CallRegex = new Regex(@"^ *(?<name>[^( ]+) *\(([ \$]*(?<param>[^\$, )]+) *(,[ \$]*(?<param>[^\$, )]+) *)*)?\) *$", RegexOptions.Compiled | RegexOptions.ExplicitCapture);

        /// <summary>
        /// Holds the context nodes of evaluations in progress; the private EvaluateExpression
        /// pushes and pops it.
        /// </summary>
        Stack<XPathNavigator> NavigatorStack = new Stack<XPathNavigator>();

        /// <summary>
        /// One link in the scope chain. Both dictionaries are created on first access, so
        /// HasLocalVariables and HasLocalFunctions let lookups skip a scope without allocating.
        /// </summary>
        class Scope
        {
            /// <summary>
            /// Invoked by EndScope when this scope closes. Delegates combine with +=, so actions
            /// run in the order they were added.
            /// </summary>
            public Action Cleanup;
            public Scope Parent;
            /// <summary>
            /// Key used by FindScope, compared by reference.
            /// </summary>
            public object Owner;
            Dictionary<XName, IXsltContextVariable> _Variables;
            Dictionary<XName, IXsltContextFunction> _Functions;


            public Scope(Scope parent, object owner)
            {
                Parent = parent;
                Owner = owner;
            }

            public Dictionary<XName, IXsltContextVariable> Variables
            {
                get { return _Variables ?? (_Variables = new Dictionary<XName, IXsltContextVariable>()); }
            }

            public bool HasLocalVariables
            {
                get { return _Variables != null; }
            }

            public Dictionary<XName, IXsltContextFunction> Functions
            {
                get { return _Functions ?? (_Functions = new Dictionary<XName, IXsltContextFunction>()); }
            }

            public bool HasLocalFunctions
            {
                get { return _Functions != null; }
            }

            public override string ToString()
            {
                // Appears in the "already defined" exception messages.
                return string.Format("{0} scope", (Parent == null) ? "global" : "current");
            }
        }

        Scope CurrentScope; // never null
        /// <summary>
        /// Root of the chain. Names in the lx namespace are always defined and looked up here,
        /// whatever the current scope.
        /// </summary>
        Scope GlobalScope;

        public Context() { Initialize(); }
        public Context(NameTable nameTable) : base(nameTable) { Initialize(); }

        // Initialize the XSLT context
        void Initialize()
        {
            // The context itself owns the root scope, so FindScope(this) returns the global scope.
            CurrentScope = GlobalScope = new Scope(owner: this, parent: null);

            // Binding "lx" lets MakeXName turn "lx:name" into a name in GlobalNamespace, which
            // routes it to the global scope.
            this.AddNamespace("lx", GlobalNamespace.NamespaceName);

            SetFunction("lx:version", Function.Create(() => "1.0"));

            // string, regex
            SetFunction("lx:matches", Function.Create((string s, string r) => Regex.IsMatch(s, r), 2) );

            // node set, node; 0 if not found; may be used as a member test
            SetFunction("lx:index-of", Function.Create((XPathNodeIterator nds, XPathNodeIterator nd) => IndexOf(nds, nd), 2));

            // first non-empty expression
            SetFunction("lx:first-nonempty", Function.Create((string[] strs) => FirstNonEmpty(strs), 0));

            // value followed by candidates
            SetFunction("lx:any-of", Function.Create((string[] strs) => strs.Cast<string>().Skip(1).Any(s => s == strs[0]), 2));
            
            // return type of an expression
            SetFunction("lx:type-of", Function.Create((XPathNavigator nav, string s) => TypeOf(nav, s)));

            // expression evaluates without error
            SetFunction("lx:test", Function.Create((XPathNavigator nav, string s) => Test(nav, s, false)));
            
            // expression evaluates without error to true
            SetFunction("lx:test-and-eval", Function.Create((XPathNavigator nav, string s) => Test(nav, s, true)));

            // Both branches arrive as values that are already computed. Only the choice between
            // them depends on cond.
            SetFunction("lx:if", Function.Create((XPathNavigator nav, bool cond, object ifTrue, object ifFalse) => cond ? ifTrue : ifFalse, 2));
            
            // A null or empty s selects ifFalse; any other text selects ifTrue.
            SetFunction("lx:if-nonempty", Function.Create((string s, object ifTrue, object ifFalse) => string.IsNullOrEmpty(s) ? ifFalse : ifTrue, 2));

            // expr[1], expr[2], …
            SetFunction("lx:try-eval", Function.Create((XPathNavigator nav, string[] strs, object o) => TryEval(nav, strs, o)));
            
            // ContainsVariable strips a leading "$", so both "x" and "$x" work. With no arguments,
            // All yields true.
            SetFunction("lx:is-defined", Function.Create((string[] strs) => strs.Cast<string>().All(s => ContainsVariable(s)), 0));
            
            SetFunction("lx:is-function-defined", Function.Create((string[] strs) => strs.Cast<string>().All(s => ContainsFunction(s)), 0));

            SetFunction("lx:resolve-text", Function.Create((XPathNavigator nav, string s) => ResolveText(nav, s)));

            // format resolved for each node, joined by delimiter (default ", ")
            SetFunction("lx:join", Function.Create((XPathNodeIterator nds, string s, string d) => Join(nds, s, d), 2));

            SetFunction("lx:upper-case", Function.Create((string s)=>s.ToUpper(),1));

            SetFunction("lx:lower-case", Function.Create((string s) => s.ToLower(), 1));

            SetFunction("lx:make-np", Function.Create((string spec, string inst) => MakeNP(spec, inst), 1));

        }

        private string FirstNonEmpty(string[] strs)
        {
            foreach (var str in strs)
            {
                if (!string.IsNullOrEmpty(str))
                    return str;
            }
            return "";
        }

        /// <summary>
        /// Returns the 1-based position of the single node in node among nodes, comparing
        /// UnderlyingObject references, or 0 if it is absent. For example, with nodes (a,b,c) and
        /// node b the result is 2. The second argument must hold exactly one node.
        /// </summary>
        private int IndexOf(XPathNodeIterator nodes, XPathNodeIterator node)
        {
            switch (node.Count)
            {
                case 0: throw new XPathException("Too few elements");
                // MoveNext positions Current on the lone node before the comparison loop reads it.
                case 1: node.MoveNext();
                    int i = 1;
                    while (nodes.MoveNext())
                    {
                        if (node.Current.UnderlyingObject == nodes.Current.UnderlyingObject)
                            return i;
                        i++;
                    }
                    return 0;
                default:
                    throw new XPathException("Too many elements");
            }
        }

        /// <summary>
        /// Only compiles the expression and reports its static return type; nothing is evaluated.
        /// Any compile exception reports "Error".
        /// </summary>
        private string TypeOf(XPathNavigator nav, string exprString)
        {
            try
            {
                switch (nav.Compile(exprString).ReturnType)
                {
                    case XPathResultType.Any: return "Any";
                    case XPathResultType.Boolean: return "Boolean";
                    case XPathResultType.Error: return "Error";
                    case XPathResultType.NodeSet: return "NodeSet";
                    case XPathResultType.Number: return "Number";
                    case XPathResultType.String: return "String";
                    default: return "(Unknown)";
                }
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary>
        /// With eval false, the result is true when the expression compiles and evaluates without
        /// throwing. With eval true, it must also have static type Boolean and yield true. The
        /// static type comes from nav.Compile, while evaluation goes through this context.
        /// </summary>
        private bool Test(XPathNavigator nav, string exprString, bool eval)
        {
            try
            {
                var expression = nav.Compile(exprString);
                var value = EvaluateExpression(exprString, nav);
                return !eval || ((expression.ReturnType == XPathResultType.Boolean) && (bool)value);
            }
            catch
            {
                return false;
            }
        }

        private object TryEval(XPathNavigator nav, string exprString, object defaultValue)
        {
            try
            {
                return EvaluateExpression(exprString, nav);
            }
            catch 
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Tries each expression in order and returns the first non-null result. An expression that
        /// throws yields null through the inner TryEval, so the loop moves on to the next. If none
        /// succeeds, defaultValue is returned.
        /// </summary>
        private object TryEval(XPathNavigator nav, string[] exprStrings, object defaultValue)
        {
            object result = null;
            foreach (var exprString in exprStrings)
            {
                result = TryEval(nav, exprString, null);
                if (result != null)
                    return result;
            }
            return defaultValue;
        }

        private string ResolveText(XPathNavigator nav, string text)
        {
            // ReportBuilder finds the placeholders in the text. Each one is evaluated as XPath at
            // nav and converted to a string by Function.GetStringValue.
            return ReportBuilder.ResolveTextVariables(text, s => Function.GetStringValue(EvaluateExpression(s, nav)));
        }

        /// <summary>
        /// Each node becomes the context node for resolving format. With nodes named A and B and a
        /// format that yields the name, the result is "A, B". A null delimiter falls back to ", ".
        /// </summary>
        private string Join(XPathNodeIterator nodes, string format, string delimiter)
        {
            var strings = new List<string>();
            foreach (XPathNavigator nav in nodes)
                strings.Add(ResolveText(nav, format));
            return string.Join(delimiter ?? ", ", strings);
        }

        private string MakeNP(string specification, string instance)
        {
            var np = (NameInfo)specification;
            return np.ToString(instance, null);
        }



        /// <summary>
        /// Walks from the current scope toward the root, so the innermost scope with that owner
        /// wins. Returns null if no open scope has that owner.
        /// </summary>
        Scope FindScope(object owner)
        {
            for (var scope = CurrentScope; scope != null; scope = scope.Parent)
                if (scope.Owner == owner)
                    return scope;
            return null;
        }

        /// <summary>
        /// A null owner targets the current scope. Otherwise the owner must belong to an open
        /// scope, so the action runs when that scope ends rather than the innermost one.
        /// </summary>
        public void AddCleanupAction(Action action, object owner = null)
        {
            var scope = (owner != null) ? FindScope(owner) : CurrentScope;
            scope.Cleanup += action;
        }

        public void BeginScope(object owner)
        {
            // PushScope on the underlying namespace manager makes prefixes added inside this scope
            // disappear at the matching PopScope in EndScope.
            PushScope();
            CurrentScope = new Scope(CurrentScope, owner);
        }

        public void EndScope()
        {
            // Cleanup runs while this scope is still current, before control returns to the
            // parent. Each EndScope must pair with a BeginScope, or CurrentScope would become null
            // past the root.
            if (CurrentScope.Cleanup!=null)
                CurrentScope.Cleanup();
            CurrentScope = CurrentScope.Parent;
            PopScope();
        }


        // top of navigator stack
        XPathNavigator CurrentNavigator
        {
            // Null when no evaluation is in progress.
            get { return (NavigatorStack.Count > 0) ? NavigatorStack.Peek() : null; }
        }
        
        // variables
        public object this[string varName]
        {
            // The getter returns null for an undefined name. The setter defines a new variable and
            // throws if the name already exists in the target scope.
            get { return GetValue(MakeXName(varName)); }
            set { SetValue(MakeXName(varName), value); }
        }

        public bool ContainsVariable(string varName)
        {
            var xname = MakeXName(varName.TrimStart('$'));
            return FindVariable(xname) != null;
        }

        object GetValue(XName xname)
        {
            var variable = FindVariable(xname);
            return (variable != null) ? variable.Evaluate(this) : null;
        }

        IXsltContextVariable FindVariable(XName xname)
        {
            IXsltContextVariable variable;

            // Names in GlobalNamespace start the search at the root, so inner scopes cannot shadow
            // them. Other names search from the current scope outward, and the innermost
            // definition wins.
            for (var scope = xname.Namespace == GlobalNamespace ? GlobalScope : CurrentScope; scope != null; scope = scope.Parent)
                if (scope.HasLocalVariables && scope.Variables.TryGetValue(xname, out variable))
                    return variable;
            return null;
        }

        void SetValue(XName xname, object value)
        {
            if (xname == null)
                throw new ArgumentNullException("xname");
            var scope = (xname.Namespace == GlobalNamespace) ? GlobalScope : CurrentScope;
            // Redefining a name in the same scope throws, but defining it in a nested scope
            // shadows the outer one until that scope ends.
            if (scope.Variables.ContainsKey(xname))
                throw new Exception(string.Format("Variable {0} already defined in {1}", xname, scope));
            scope.Variables[xname] = Variable.Create(value);
        }

        public void SetValueFunction(string name, Func<Context,object> function)
        {
            SetValueFunction(MakeXName(name), function);
        }

        /// <summary>
        /// Follows the same placement and duplicate rules as SetValue and shares the same
        /// dictionary, so a value function and a variable cannot share a name in one scope.
        /// </summary>
        void SetValueFunction(XName xname, Func<Context, object> function)
        {
            if (xname == null)
                throw new ArgumentNullException("xname");
            var scope = (xname.Namespace == GlobalNamespace) ? GlobalScope : CurrentScope;
            if (scope.Variables.ContainsKey(xname))
                throw new Exception(string.Format("Variable {0} already defined in {1}", xname, scope));
            scope.Variables[xname] = Variable.Create(function);
        }




        public void SetFunction(string name, Function function)
        {
            SetFunction(MakeXName(name), function);
        }

        public bool ContainsFunction(string name)
        {
            var xname = MakeXName(name);
            return FindFunction(xname) != null;
        }

        void SetFunction(XName xname, Function function)
        {
            if (xname == null)
                throw new ArgumentNullException("xname");
            if (function == null)
                throw new ArgumentNullException("function");
            var scope = (xname.Namespace == GlobalNamespace) ? GlobalScope : CurrentScope;
            if (scope.Functions.ContainsKey(xname))
                throw new Exception(string.Format("Function {0} already defined in {1}", xname, scope));
            scope.Functions[xname] = function;
        }

        /// <summary>
        /// Defines a function from text. For example, header "sum2($a,$b)" with definition "$a +
        /// $b" registers sum2 with formal parameters a and b. The body is compiled by
        /// Function.Create against this context.
        /// </summary>
        public void SetFunction(string nameAndFormalParams, string definition)
        {
            if (nameAndFormalParams == null)
                throw new ArgumentNullException("nameAndParams");
            if (definition == null)
                throw new ArgumentNullException("definition");
            var m = CallRegex.Match(nameAndFormalParams);
            if (!m.Success)
                throw new ArgumentException(string.Format("Invalid function definition syntax in \"{0}\"", nameAndFormalParams));
            var name = m.Groups["name"].Value;
            var formalParams = m.Groups["param"].Captures.Cast<Capture>().Select(c => c.Value).ToArray();
            var xname = MakeXName(name);
            var scope = (xname.Namespace == GlobalNamespace) ? GlobalScope : CurrentScope;
            if (scope.Functions.ContainsKey(xname))
                throw new Exception(string.Format("Function {0} already defined in {1}", xname, scope));
            scope.Functions[xname] = Function.Create(definition, formalParams, this);
        }


        IXsltContextFunction FindFunction(XName xname)
        {
            IXsltContextFunction function;

            for (var scope = xname.Namespace == GlobalNamespace ? GlobalScope : CurrentScope; scope != null; scope = scope.Parent)
                if (scope.HasLocalFunctions && scope.Functions.TryGetValue(xname, out function))
                    return function;
            return null;
        }


        /// <summary>
        /// "p:n" resolves the prefix p; a name without a colon gets no namespace.
        /// </summary>
        XName MakeXName(string name)
        {
            var parts = name.Split(':');
            return (parts.Length == 2) ? MakeXName(parts[0], parts[1]) : MakeXName(null, parts[0]);
        }

        XName MakeXName(string prefix, string name)
        {
            // A null or empty prefix means no namespace. A prefix the namespace manager does not
            // know makes LookupNamespace return null, which leads to the ArgumentException.
            var ns = (!string.IsNullOrEmpty(prefix)) ? LookupNamespace(prefix) : XNamespace.None;
            if (ns != null)
                return ns + name;
            throw new ArgumentException(string.Format("Invalid namespace prefix \"{0}\" in \"{0}:{1}\"", prefix, name), "prefix");
        }



        // evaluate an expression
        object EvaluateExpression(XPathExpression expr, XPathNavigator nav = null)
        {
            // A null nav means the evaluation uses the navigator on top of the stack. A navigator
            // over a different node is pushed for the duration and popped in finally, even when
            // evaluation throws. The same node is not pushed twice, so functions called during
            // evaluation without a navigator see the outer context node.
            object result = null;

            bool setNav = false;
            // if no nav passed, use what we have
            if (nav == null)
                nav = CurrentNavigator;
            // if nav passed, set nav except if it is the same as what we have
            else
                setNav = CurrentNavigator == null || (nav.UnderlyingObject != CurrentNavigator.UnderlyingObject);

            if (setNav)
                NavigatorStack.Push(nav);
            try
            {
                result = nav.Evaluate(expr);
                Debug.Assert(result != null);
            }
            finally
            {
                if (setNav)
                    NavigatorStack.Pop();
            }
            return result;
        }

        // eval expression returning any
        public object EvaluateExpression(string expressionString, XPathNavigator nav = null)
        {
            // Compiling with this context as resolver lets lx functions and scoped variables
            // resolve through ResolveFunction and ResolveVariable.
            return EvaluateExpression(XPathExpression.Compile(expressionString, this), nav);
        }

        // eval expression returning specific type
        public object EvaluateExpression(string expressionString, XPathResultType requiredResultType, XPathNavigator nav = null)
        {
            try
            {
                var expr = XPathExpression.Compile(expressionString, this);
                // Checks the static return type before evaluating. For example,
                // EvaluateCondition("count(x)") fails because count returns Number, not Boolean.
                // Passing Any skips the check.
                if ((requiredResultType != XPathResultType.Any) && (requiredResultType != expr.ReturnType))
                    throw new Exception(string.Format("ReturnType of \"{0}\" is {1}, required type is {2}", expressionString, expr.ReturnType, requiredResultType));
                return EvaluateExpression(expr, nav);
            }
            catch (Exception e)
            {
                // The type mismatch above is wrapped here as well, so callers see a single
                // exception type.
                throw new XPathContextException("EvaluateExpression() failed", e);
            }
        }

        // eval expression providing result type by side effect
        public object EvaluateExpression(string expressionString, out XPathResultType resultType, XPathNavigator nav = null)
        {
            var expr = XPathExpression.Compile(expressionString, this);
            // This is the compile-time type, available before evaluation runs.
            resultType = expr.ReturnType;
            return EvaluateExpression(expr, nav);
        }



        public string EvaluateExpressionAsString(string expressionString, XPathNavigator nav = null)
        {
            return Function.GetStringValue(EvaluateExpression(expressionString, XPathResultType.Any, nav));
        }

        // eval to boolean
        public bool EvaluateCondition(string conditionString, XPathNavigator nav = null)
        {
            // The cast relies on the Boolean return type already being enforced by the overload it
            // calls.
            return (bool)EvaluateExpression(conditionString, XPathResultType.Boolean, nav);
        }


        // IXsltContext

        public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
        {
            // argTypes are not used. Lookup follows FindFunction's scope rules and returns null
            // when no function matches.
            var xname = MakeXName(prefix, name); // should throw exception if name bad
            return FindFunction(xname);
        }

        public override IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            var xname = MakeXName(prefix, name); // should throw exception if name bad
            return FindVariable(xname);
        }

        public override bool Whitespace
        {
            get { return false; }
        }

        public override string LookupNamespace(string prefix)
        {
            return base.LookupNamespace(prefix);
        }

        // -1 if left comes first, 0 if same, 1 if left comes after
        // defines result order in document
        public override int CompareDocument(string baseUri, string nextbaseUri)
        {
            // Orders documents by an ordinal comparison of their base URIs, so "a.xml" sorts
            // before "b.xml".
            return string.CompareOrdinal(baseUri, nextbaseUri);
        }

        // determine whether to keep any data in the node.
        public override bool PreserveWhitespace(XPathNavigator node) { return false; }
    }
}
