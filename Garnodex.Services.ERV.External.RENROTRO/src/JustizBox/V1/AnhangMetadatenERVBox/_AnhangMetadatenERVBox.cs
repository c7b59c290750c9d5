using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox
{
	/// <summary>
	/// Namespace table shared by the attachment-metadata classes (written like _ERVBoxReferenz, which the generated
	/// classes here call the same way); the empty prefix makes the attachment-metadata namespace the default.
	/// </summary>
	public class _AnhangMetadatenERVBox {

		public static XBXmlNamespace[] namespaceContext = {
			new XBXmlNamespace("",
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0")

			, new XBXmlNamespace("ns",
				"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0")
		};


		public static readonly string NS_URI = "http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0";
		public static readonly string NS_PREFIX = "";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}
}
