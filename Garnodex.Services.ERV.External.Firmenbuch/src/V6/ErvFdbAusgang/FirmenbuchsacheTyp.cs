/*
 * Maps the complex type FirmenbuchsacheTyp to and from XML, with four optional child elements:
 * Firmenwortlaut, Anschrift, Sitz and Rechtsform. decode handles attributes and nil first, then
 * hands the reader to decodeContent, which matches children strictly in particleInfo order and
 * lets each child object decode itself. encode writes xsi:type or xsi:nil when needed, then
 * encodeContent writes each set child in the same order. A null field means the element is absent,
 * so the get methods and property getters throw, while the isSet methods report presence safely.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{

/**
* Class used to represent the complex type "FirmenbuchsacheTyp"
*/
	public class FirmenbuchsacheTyp : XBComplexType {
		/// <summary>
		/// Schema type name; encode compares it with the declared element type to decide whether an
		/// xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
			"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FirmenbuchsacheTyp");
		/// <summary>
		/// The order here is the order decodeContent expects; indexes 0 to 3 are used directly
		/// there, so reordering this array changes which element each step matches.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenwortlaut" ),
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Anschrift" ),
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Sitz" ),
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Rechtsform" ) };

/**
* Indicates if element has no content.
*/
		protected bool elementEmpty;

		/// <summary>
		/// Null means the Firmenwortlaut element is absent; encodeContent then skips it.
		/// </summary>
		protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
		/// <summary>
		/// Throws XBException instead of returning null, so callers should check
		/// isSetFirmenwortlaut first when the element may be missing.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
		{
			if (firmenwortlaut == null)
				throw new XBException("field firmenwortlaut not set");
			return firmenwortlaut;
		}
		public bool isSetFirmenwortlaut()
		{
			return (firmenwortlaut != null);
		}
		public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value)
		{
			firmenwortlaut = value;
		}
		/// <summary>
		/// Wraps the same field as the get and set methods; assigning null clears it, after which
		/// the getter throws.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut {
			get { 
				if (firmenwortlaut == null)
					throw new XBException("field firmenwortlaut not set");
				return firmenwortlaut;
			}
			set {
                    firmenwortlaut = value;
            }		
		}
		
		/// <summary>
		/// Anschrift, Sitz and Rechtsform below follow the same null-means-absent contract as
		/// Firmenwortlaut.
		/// </summary>
		protected AnschriftTyp anschrift;
		public AnschriftTyp getAnschrift()
		{
			if (anschrift == null)
				throw new XBException("field anschrift not set");
			return anschrift;
		}
		public bool isSetAnschrift()
		{
			return (anschrift != null);
		}
		public void setAnschrift(AnschriftTyp value)
		{
			anschrift = value;
		}
		public AnschriftTyp Anschrift {
			get { 
				if (anschrift == null)
					throw new XBException("field anschrift not set");
				return anschrift;
			}
			set {
                    anschrift = value;
            }		
		}
		
		protected FirmenbuchsacheTyp_Sitz sitz;
		public FirmenbuchsacheTyp_Sitz getSitz()
		{
			if (sitz == null)
				throw new XBException("field sitz not set");
			return sitz;
		}
		public bool isSetSitz()
		{
			return (sitz != null);
		}
		public void setSitz(FirmenbuchsacheTyp_Sitz value)
		{
			sitz = value;
		}
		public FirmenbuchsacheTyp_Sitz Sitz {
			get { 
				if (sitz == null)
					throw new XBException("field sitz not set");
				return sitz;
			}
			set {
                    sitz = value;
            }		
		}
		
		protected FirmenbuchsacheTyp_Rechtsform rechtsform;
		public FirmenbuchsacheTyp_Rechtsform getRechtsform()
		{
			if (rechtsform == null)
				throw new XBException("field rechtsform not set");
			return rechtsform;
		}
		public bool isSetRechtsform()
		{
			return (rechtsform != null);
		}
		public void setRechtsform(FirmenbuchsacheTyp_Rechtsform value)
		{
			rechtsform = value;
		}
		public FirmenbuchsacheTyp_Rechtsform Rechtsform {
			get { 
				if (rechtsform == null)
					throw new XBException("field rechtsform not set");
				return rechtsform;
			}
			set {
                    rechtsform = value;
            }		
		}
		
	
		/// <summary>
		/// No attributes are declared, so there is nothing to check; decode passes null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returning false accepts any attribute without storing it.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
	
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
		
	}

	/// <summary>
	/// Returns true when an unconsumed element is left after the four optional children; with
	/// decodeAllContent set, that leftover raises an exception instead.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader,
		XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			// An element that checkEmptyElement reported as empty has no children, so the reader
			// is not advanced.
			bool _found = ( elementEmpty ? false :
				XMLStreamHelper.moveToContentElement(reader) );
			

			if (_found) {
				string _el = null;
				string _elNs = null;

				_el = reader.LocalName;
				_elNs = reader.NamespaceURI;

				// Each child is optional, so a mismatch simply falls through to the next candidate
				// with the same element name still current.
				if (_found &&
					XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[0],
					_elNs, _el)) {
					firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
					xbContext.decodeSchemaLocationAttrs(reader);
					firmenwortlaut.decode(reader, xbContext, false, false);
					
					// Advances past the decoded child and refreshes the name and namespace so the
					// next test sees the following element.
					_found = XMLStreamHelper.moveToContentElement(reader);
					if (_found) {
						_el = reader.LocalName;
						_elNs = reader.NamespaceURI;
					}
				}
				
				
				// If Firmenwortlaut was absent, this tests the first child again, which is how
				// skipped optional elements are handled.
				if (_found &&
					XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[1],
					_elNs, _el)) {
					anschrift = new AnschriftTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					anschrift.decode(reader, xbContext, false, false);
					
					_found = XMLStreamHelper.moveToContentElement(reader);
					if (_found) {
						_el = reader.LocalName;
						_elNs = reader.NamespaceURI;
					}
				}
				
				
				if (_found &&
					XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[2],
					_elNs, _el)) {
					sitz = new FirmenbuchsacheTyp_Sitz();
					xbContext.decodeSchemaLocationAttrs(reader);
					sitz.decode(reader, xbContext, false, false);
					
					_found = XMLStreamHelper.moveToContentElement(reader);
					if (_found) {
						_el = reader.LocalName;
						_elNs = reader.NamespaceURI;
					}
				}
				
				
				if (_found &&
					XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[3],
					_elNs, _el)) {
					rechtsform = new FirmenbuchsacheTyp_Rechtsform();
					xbContext.decodeSchemaLocationAttrs(reader);
					rechtsform.decode(reader, xbContext, false, false);
					
					// Name and namespace are not refreshed here because no later particle reads
					// them; only _found matters for the final check.
					_found = XMLStreamHelper.moveToContentElement(reader);
				}
				

				// Example: children Sitz then Anschrift; Sitz matches step three, Anschrift is
				// then still current, and it is rejected here as unexpected.
				if (decodeAllContent && _found)
					throw new XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
			}
			return _found;
		}
		catch (XmlException xmlEx)
		{
			// Reader parse errors are rethrown as XBException so callers handle one exception
			// type.
			throw new XBException(xmlEx.ToString(), xmlEx);
		}
	}
	
	/// <summary>
	/// Writes only the set children, in schema order, so a round trip through decode keeps the
	/// order decodeContent requires.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder,
		XBContext xbContext)
	{
		if (firmenwortlaut != null) {
			encoder.encodeStartElement("Firmenwortlaut", _ErvFdbAusgang.NS_URI, 
				_ErvFdbAusgang.NS_PREFIX);
			firmenwortlaut.encode(encoder, xbContext, null, false);			
			encoder.encodeEndElement();
		}
		if (anschrift != null) {
			encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, 
				_ErvFdbAusgang.NS_PREFIX);
			anschrift.encode(encoder, xbContext, null, false);			
			encoder.encodeEndElement();
		}
		if (sitz != null) {
			encoder.encodeStartElement("Sitz", _ErvFdbAusgang.NS_URI, 
				_ErvFdbAusgang.NS_PREFIX);
			sitz.encode(encoder, xbContext, null, false);			
			encoder.encodeEndElement();
		}
		if (rechtsform != null) {
			encoder.encodeStartElement("Rechtsform", _ErvFdbAusgang.NS_URI, 
				_ErvFdbAusgang.NS_PREFIX);
			rechtsform.encode(encoder, xbContext, null, false);			
			encoder.encodeEndElement();
		}
	}
	
	/// <summary>
	/// Reads namespaces and attributes before content; decodeContent relies on elementEmpty set
	/// here.
	/// </summary>
	public virtual void decode(XmlTextReader reader,
		XBContext xbContext, bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; 
			_attrFound = reader.MoveToNextAttribute())
		{
			string text = reader.Value;
			string ns = reader.NamespaceURI;
			string name = reader.LocalName;
			string prefix = reader.Prefix;
	
			// xsi and xml namespace attributes such as xsi:type or xsi:nil are not handed to
			// decodeAttr.
			if (ns.CompareTo(XMLStreamHelper.XML_SCHEMA_INSTANCE_URI) != 0 &&
				ns.CompareTo(XMLStreamHelper.XML_NAMESPACE_URI) != 0)
			
				decodeAttr(name, ns, prefix, text, null, xbContext);
		}
		validateAttrs(null);
		
		// A nilled element must be empty, so content decoding is skipped entirely.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
			
	}

	/// <summary>
	/// ignoreContent writes xsi:nil="true" in place of the child elements.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder,
		XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);
		
		// xsi:type is emitted only when the element was declared with a different type, signalling
		// this derived or substituted type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			
	
		encodeAttrs(encoder, xbContext);
			
		if (ignoreContent) {
			encoder.encodeAttr("nil", 
				XMLStreamHelper.XML_SCHEMA_INSTANCE_URI, 
				XMLStreamHelper.XML_SCHEMA_INSTANCE_PREFIX, "true");
	
			return;
		}			
		encodeContent(encoder, xbContext);
	}
	}
}
