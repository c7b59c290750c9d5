/*
 * Declares a set of interfaces that all share one two-method contract for binding a single XML
 * schema type. decode fills an object from an XmlTextReader positioned on its element, and encode
 * writes the object back through an XBXmlEncoder. Both methods take an XBContext, which the
 * request codec in this namespace tree uses to carry schema-location attributes through a decode
 * or encode. AUSZUG_V2_REQUEST_ELEM has methods with exactly these signatures, so its code shows
 * how the flags are handled. The interfaces hold no state and require no call order of their own.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ03_A_Typ_derivations {
	/// <summary>
	/// isNilled tells the implementation that the element carried xsi:nil. In
	/// AUSZUG_V2_REQUEST_ELEM.decode, a true value makes it assert that the element is empty and
	/// return before reading any content. hasDefault is passed in, but that method never reads it.
	/// </summary>
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    /// <summary>
    /// elemDeclType is the type the enclosing schema declares for the element. Passing null, or the
    /// object's own type, means no xsi:type attribute is written. ignoreContent set to true writes
    /// xsi:nil="true" in place of the child elements, as AUSZUG_V2_REQUEST_ELEM.encode does.
    /// </summary>
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
/// <summary>
/// Same contract as the interface above. Because every interface here shares it, a caller can
/// decode or encode through any of them without knowing the concrete class.
/// </summary>
public interface DKZ03_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ04_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ04_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ06_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ06_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ09_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ09_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ17_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ17_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ20_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface DKZ20_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
/// <summary>
/// Has the same decode and encode signatures as the DKZ interfaces, so the flag rules described for
/// them apply here unchanged.
/// </summary>
public interface FBBegehrenType_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface PE_NAME_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
public interface PE_NAME_E_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}

namespace Garnodex.Services.ERV.External.VIVA.V5.V5_Derivations
{
/// <summary>
/// Same decode and encode pair as the rest, so nil and xsi:type handling follow the rules noted on
/// the first interface.
/// </summary>
public interface RTS_DKZ50_A_Typ_derivations {
	void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault);
    void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent);
}
}
