using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
    /// <summary>
    /// This class is used to declare namespace constants for the target namespace
    /// of the schema (<code>http://uvst.at/edikte</code>) and the schema namespaces
    /// (<code>http://www.w3.org/2001/XMLSchema-instance</code>,
    /// <code>http://www.w3.org/XML/1998/namespace</code>) from which XML Schema
    /// built-in components are used by the source schema.
    /// </summary>
    public class _insolvenzEdikte
    {
        /// <summary>The XML namespaces defined in the source schema.</summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace("","http://uvst.at/edikte")
        };

        /// <summary>The target namespace of the source schema.</summary>
        public static readonly String NS_URI = "http://uvst.at/edikte";

        /// <summary>The namespace prefix for the target namespace of the source schema.</summary>
        public static readonly String NS_PREFIX = "edik";

        /// <summary>Default double formatting is specified by the schema (client may change after class initialization)</summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }

}
