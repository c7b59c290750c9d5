using System;
using System.Xml.Schema;
using System.ServiceModel;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.UserCredentials
{
/// <summary>
/// Defines configuration variables for the schema represented by the
/// namespace which contains this class.
/// </summary>
/// @generated
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Exisitng naming convention")]
public class _UserCredentials {
	public static XBXmlNamespace[] namespaceContext = {
		new XBXmlNamespace("","http://uvst.at/typen/credentials")
	};

	public static readonly String NS_URI ="http://uvst.at/typen/credentials";
	public static readonly String NS_PREFIX ="cred";
	public static XBDoubleFormat defaultDoubleFmt= new XBDoubleFormat();
}
}//____________
