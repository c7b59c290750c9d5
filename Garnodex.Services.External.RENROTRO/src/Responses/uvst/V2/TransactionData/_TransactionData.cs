/*
 * Holds the transaction-data namespace URI and prefix that the element classes pass to the encoder
 * for each child element.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData
{
	public class _TransactionData
	{

		/// <summary>
		/// Binds the empty prefix, the default namespace, to the same URI as NS_URI.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]{new XBXmlNamespace("", "http://uvst.at/transaction/data")};

		public static readonly string NS_URI = "http://uvst.at/transaction/data";

		public static readonly string NS_PREFIX = "tns";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}

}
