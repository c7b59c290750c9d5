/*
 * Holds the reference namespace URI and its empty prefix, used when writing ERVBoxReferenz
 * elements, plus a namespace table and a shared double format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz
{
	public class _ERVBoxReferenz {

		/// <summary>
		/// Binds the prefix ns to the attachment-metadata namespace and makes the reference
		/// namespace the default.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = {
			new XBXmlNamespace("ns",
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0")

			, new XBXmlNamespace("",
				"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0")
		};


		public static readonly string NS_URI = "http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0";
		public static readonly string NS_PREFIX = "";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}
}
