/*
 * Namespace constants for the container types. NS_URI and NS_PREFIX are passed to the element
 * starts they write, and namespaceContext maps the unprefixed default namespace to that same URI.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionInformationContainer
{
    public class _TransactionInformationContainer
    {
        public static readonly string NS_URI = "http://uvst.at/typen/transaction";
        public static readonly string NS_PREFIX = "tic";
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("", "http://uvst.at/typen/transaction") };
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
