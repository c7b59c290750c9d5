/*
 * Exposes either a fixed value or a function of the Context as an XPath variable. The value is
 * produced anew on each Evaluate call, which casts the XsltContext to Context. Every variable
 * reports itself as local, not a parameter, with type Any.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Garnodex.Report.XPathExtensions
{
    class Variable : IXsltContextVariable
    {
        private Func<Context, Object> EvaluatorFunction;

        public static Variable Create(Func<Context, Object> function)
        {
            return new Variable(function);
        }

        public static Variable Create(Object value)
        {
            // The value is captured once, so every evaluation returns that same object.
            return new Variable((ctx) => value);
        }

        private Variable(Func<Context, Object> function)
        {
            this.EvaluatorFunction = function;
        }

        public object Evaluate(XsltContext xsltContext)
        {
            // Throws InvalidCastException when the engine's context is not a Context.
            return this.EvaluatorFunction.Invoke((Context)xsltContext);
        }

        public bool IsLocal
        {
            get { return true; }
        }

        public bool IsParam
        {
            get { return false; }
        }

        public XPathResultType VariableType
        {
            get { return XPathResultType.Any; }
        }

    }
}
