/*
 * Holds the namespace constants for the transaction schema; the encoders here write element tags
 * using NS_URI with the prefix cd.
 */
using System;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer
{
	public class _CourtDocumentsContainer
	{
		public static XBXmlNamespace[] namespaceContext = { new XBXmlNamespace ("", "http://uvst.at/typen/transaction")};

		public static readonly String NS_URI = "http://uvst.at/typen/transaction";
		public static readonly String NS_PREFIX = "cd";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();

		public _CourtDocumentsContainer ()
		{
		}
	}
}
