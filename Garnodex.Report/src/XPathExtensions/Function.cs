/*
 * Wraps ordinary .NET delegates, or an XPath expression, as XPath extension functions. Each
 * overload builds an InvokeDelegate that adapts the raw argument array, either joining values to
 * strings with GetStringValue or casting them. It then passes the arity limits and a signature to
 * the private constructor, which reads the signature's last entry as the return type and the rest
 * as argument types. Optional arguments that are missing at call time reach the wrapped delegate
 * as null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

using Garnodex.Helpers.Extensions;

namespace Garnodex.Report.XPathExtensions
{
    public partial class Function : IXsltContextFunction
    {
        /// <summary>
        /// With a signature of only the return type, ArgTypes is empty and the function takes no
        /// arguments.
        /// </summary>
        public static Function Create(Func<string> function)
        {
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) => function.Invoke());

            return new Function(0, 0, invokedelegate, XPathResultType.String);
        }

        public static Function Create(Func<XPathNodeIterator, XPathNodeIterator, int> function, int minArgs = 2)
        {
            // The int result is boxed as a double to match the declared Number return type. Both
            // arguments are cast to XPathNodeIterator, so a value that is not a node set throws
            // InvalidCastException.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) => 
                (object)(double)function.Invoke((args.Length >= 1 ? (XPathNodeIterator)args[0] : null),
                                        (args.Length >= 2 ? (XPathNodeIterator)args[1] : null)));

            return new Function(minArgs, 2, invokedelegate, XPathResultType.NodeSet, XPathResultType.NodeSet, XPathResultType.Number);
        }

        public static Function Create(Func<string, string, bool> function, int minArgs = 2)
        {
            // A node set argument reaches the function as its node values joined by ", ". For
            // example, nodes "a" and "b" arrive as "a, b".
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke((args.Length >= 1 ? GetStringValue(args[0]) : null),
                                (args.Length >= 2 ? GetStringValue(args[1]) : null)));

            return new Function(minArgs, 2, invokedelegate, XPathResultType.String, XPathResultType.String, XPathResultType.Boolean);
        }

        public static Function Create(Func<string, string> function, int minArgs = 1)
        {
            // The check is for exactly one argument, so a call with no arguments gives the
            // function null.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke((args.Length == 1 ? GetStringValue(args[0]) : null)));
            return new Function(minArgs, 1, invokedelegate, XPathResultType.String, XPathResultType.String);
        }

        public static Function Create(Func<string, string, string> function, int minArgs = 1)
        {
            // With the default minArgs of 1, the second argument is optional and is null when left
            // out.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke((args.Length >= 1 ? GetStringValue(args[0]) : null),
                                (args.Length >= 2 ? GetStringValue(args[1]) : null)));
            return new Function(minArgs, 2, invokedelegate, XPathResultType.String, XPathResultType.String, XPathResultType.String);
        }

        public static Function Create(Func<string[], bool> function, int minArgs = 0)
        {
            // Every argument is turned into a string. The signature has only the return type, so
            // no argument types are declared for the engine.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) => 
                function.Invoke(args.Select<object, string>(o => GetStringValue(o)).ToArray()));
            return new Function(minArgs, int.MaxValue, invokedelegate, XPathResultType.Boolean);
        }

        public static Function Create(Func<string[], string> function, int minArgs = 0)
        {
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke(args.Select<object, string>(o => GetStringValue(o)).ToArray()));
            return new Function(minArgs, int.MaxValue, invokedelegate, XPathResultType.String);
        }

        /// <summary>
        /// Turns an XPath expression into a function whose arguments are bound, under the names in
        /// paramNames, as variables on the Context. The expression is then evaluated against the
        /// current node. The XsltContext must be a Context, or the cast throws.
        /// </summary>
        public static Function Create(string xpathExpression, string[] paramNames, IXmlNamespaceResolver namespaceResolver = null)
        {
            int paramCount = paramNames.Length;
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) => 
            {
                var ctx = (Context)xsltContext;
                // The arguments are bound by position between BeginScope and EndScope, around this
                // single evaluation.
                ctx.BeginScope(xsltContext);
                for (int i = 0; i < paramCount; i++)
                {
                    ctx[paramNames[i]] = args[i];
                }
                object o = ctx.EvaluateExpression(xpathExpression, docContext);
                ctx.EndScope();

                return o;
            });
            // There is one slot per parameter plus a final slot for the return type. For example,
            // paramNames {"x","y"} gives three entries, which become two Any argument types and an
            // Any return type.
            var argtypes = new XPathResultType[paramCount + 1];
            for (int i = 0; i < paramCount; i++)
                argtypes[i] = XPathResultType.Any;
            argtypes[paramCount] = XPathResultType.Any;

            // The minimum and maximum arity are both paramCount, so callers must pass exactly that
            // many arguments.
            return new Function(paramCount, paramCount, invokedelegate, argtypes);
        }

        public static Function Create(Func<XPathNavigator, string, bool> function)
        {
            // The wrapped function receives the current context node together with the single
            // argument as a string.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke(docContext, GetStringValue(args[0])));
            return new Function(1, 1, invokedelegate, XPathResultType.String, XPathResultType.Boolean);
        }

        public static Function Create(Func<XPathNavigator, string, string> function)
        {
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke(docContext, GetStringValue(args[0])));
            return new Function(1, 1, invokedelegate, XPathResultType.String, XPathResultType.String);
        }

        public static Function Create(Func<XPathNavigator, bool, object, object, object> function, int minArgs = 2)
        {
            // Takes two or three arguments, and the first must already be a boolean, because it is
            // cast directly. The others are passed unconverted, with the third null when omitted.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke(docContext, (bool)args[0], (args.Length >= 2 ? args[1] : null), (args.Length >= 3 ? args[2] : null)));
            return new Function(2, 3, invokedelegate, XPathResultType.Boolean, XPathResultType.Any, XPathResultType.Any, XPathResultType.Any);
        }

        public static Function Create(Func<string, object, object, object> function, int minArgs = 2)
        {
            // The first argument becomes a string and up to two more are passed raw. The maximum
            // arity is int.MaxValue, but only the first three arguments reach the function.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke(GetStringValue(args[0]), (args.Length >= 2 ? args[1] : null), (args.Length >= 3 ? args[2] : null)));

            return new Function(minArgs, int.MaxValue, invokedelegate, XPathResultType.String, XPathResultType.Any, XPathResultType.Any, XPathResultType.Any);
        }

        public static Function Create(Func<XPathNodeIterator, string, string, string> function, int minArgs = 2)
        {
            // The first argument must be a node set. The two string arguments after it are
            // optional and become null when absent.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) =>
                function.Invoke((args.Length >= 1 ? (XPathNodeIterator)args[0] : null),
                                (args.Length >= 2 ? GetStringValue(args[1]) : null),
                                (args.Length >= 3 ? GetStringValue(args[2]) : null)));

            return new Function(minArgs, 3, invokedelegate, XPathResultType.NodeSet, XPathResultType.String, XPathResultType.String, XPathResultType.String);
        }

        public static Function Create(Func<XPathNavigator, string[], object, object> function)
        {
            // Every argument except the last is converted to a string. The last argument is passed
            // unconverted as the third parameter. The minimum of two arguments keeps args.Last()
            // from failing on an empty array.
            var invokedelegate = new InvokeDelegate((xsltContext, args, docContext) => 
                function.Invoke(docContext, args.Select<object, string>(o => GetStringValue(o)).WithoutLast().ToArray(), args.Last()));
            return new Function(2, int.MaxValue, invokedelegate, XPathResultType.Any);
        }
    }
}
