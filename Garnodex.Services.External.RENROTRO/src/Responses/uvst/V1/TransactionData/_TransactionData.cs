/*
 * Holds the transaction-data namespace URI and the prefix "tns" that the encoders pass to
 * encodeStartElement, plus a namespace context that binds that URI as the default namespace with
 * an empty prefix.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{
    public class _TransactionData
    {
        public static XBXmlNamespace[] namespaceContext = {
                                                              new XBXmlNamespace("", "http://uvst.at/transaction/data")
                                                          };

        public static readonly string NS_URI = "http://uvst.at/transaction/data";
        public static readonly string NS_PREFIX = "tns";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        public _TransactionData()
        {
        }
    }

}
