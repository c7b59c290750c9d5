/*
 * Holds the runtime side of Function: the arity limits and types reported to the XPath engine, and
 * the adapter delegate that Invoke forwards to unchanged. GetStringValue is the shared conversion
 * that the factory overloads use to turn arguments into strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Garnodex.Report.XPathExtensions
{
    public partial class Function : IXsltContextFunction
    {
        private delegate Object InvokeDelegate(XsltContext xsltContext, Object[] args, XPathNavigator docContext);
        private InvokeDelegate InvokeFunction;

        public XPathResultType[] ArgTypes { get; private set; }
        public int Maxargs { get; private set; }
        public int Minargs { get; private set; }
        public XPathResultType ReturnType { get; private set; }

        private Function(int minArgs, int maxArgs, InvokeDelegate invokeDelegate, params XPathResultType[] signature)
        {
            this.Minargs = minArgs;
            this.Maxargs = maxArgs;
            this.InvokeFunction = invokeDelegate;
            // Every factory passes at least the return type, so Last() always has an entry. Any
            // earlier entries become ArgTypes.
            this.ArgTypes = signature.Take(signature.Count() - 1).ToArray();
            this.ReturnType = signature.Last();
        }

        /// <summary>
        /// Null stays null. A node set becomes its node values joined by ", ", so nodes "a" and "b"
        /// give "a, b" and an empty set gives "". Any other value goes through Convert.ToString
        /// with the current culture.
        /// </summary>
        public static string GetStringValue(object v)
        {
            if (v == null)
            {
                return null;
            }

            if (v is XPathNodeIterator)
            {
                var iterator = v as XPathNodeIterator;
                var list = new List<string>();

                foreach (XPathNavigator i in iterator)
                {
                    list.Add(i.Value);
                }

                return string.Join(", ", list);
            }
            else
            {
                return Convert.ToString(v);
            }
        }

        public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
        {
            return this.InvokeFunction.Invoke(xsltContext, args, docContext);
        }
    }
}
