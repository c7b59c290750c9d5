/*
 * These classes map XML elements of one schema namespace to objects and back. decode reads the
 * element's attributes, none of which are kept, and then decodeContent reads the child elements in
 * a fixed order, checking how many of each appear. encode writes namespaces, an optional xsi:type,
 * and then either the content or xsi:nil. FBTTXT_ELEM holds a list of TTXT_Typ, and FBURKT_ELEM
 * holds a list of URKT_Typ decoded the same way. Each TTXT_Typ holds three strings, an optional
 * TTXT_Typ_FORMS and one or more TEXT strings, and TTXT_Typ_FORMS holds one or more FORM strings.
 */
using System;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	///<p><b>Used by XML Schema</b> <a href="FdbWertetabellen_v1/FBURKT_ELEM.xsd">FdbWertetabellen_v1/FBURKT_ELEM.xsd</a></p>
	/// </summary>
	public class FBURKT_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified name of this type; encode compares it with the declared element type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FBURKT_ELEM");
		/// <summary>
		/// Expected child element names in schema order; decodeContent casts each entry to
		/// XBQualifiedName and matches the reader's current namespace and local name against it.
		/// Here there is one entry.
		/// </summary>
		protected static Object[] particleInfo =  {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKTElement"),
		 };

		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent reports no content
		/// without moving the reader.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means unset. The getter and the property create an empty list, so merely reading
		/// them makes isSetURKTElement return true even with no items.
		/// </summary>
		protected IList<URKT_Typ> uRKTElement;

		/// <summary>
		/// <p>Gets the value of the uRKTElement property.</p> 
		/// </summary>
		
		public IList<URKT_Typ> getURKTElement(){
			// Lazily creates the list and returns that same list, so callers add or remove items
			// through it directly.
			if(uRKTElement==null){
				uRKTElement = new List<URKT_Typ>();
			}
			return uRKTElement;
		}

		/// <summary>
		/// <p>Checks if uRKTElement is set.</p> 
		/// </summary>
		///
		public bool isSetURKTElement() {
    		return uRKTElement!=null;
		}
		
		/// <summary>
		/// <p>Unset uRKTElement.</p> 
		/// </summary>
		///		
		public void unsetURKTElement() {
    		// After unsetting, encodeContent writes no URKTElement children at all.
    		uRKTElement=null;
		}		

		/// <summary>
		/// <p>Gets or sets the URKTElement value for this .</p>
		/// </summary>
		public IList<URKT_Typ> URKTElement {
			// Getter only: the list cannot be replaced through the property, only changed through
			// the instance it returns.
			get {
				if(uRKTElement==null){
					uRKTElement = new List<URKT_Typ>();
				}
				return uRKTElement;
			}
		}

		/// <summary>
		/// This type has no attributes, so there is nothing to validate.
		/// </summary>
		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns false for every attribute; decode ignores the result, so attributes outside the
		/// skipped namespaces are read and dropped.
		/// </summary>
		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether the reader still stands on a content element after this type's children
		/// are consumed. With decodeAllContent true, such a leftover element is an error.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// An empty element skips the reader move, so hasContent is false and the method
				// returns false without creating a list.
				bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if(hasContent)
				{
					String localName_1 = null;
					String ns_2 = null;
					localName_1 = reader.LocalName;
					ns_2 = reader.NamespaceURI;
					int uRKTElement_cnt3_ = 0;
					// A fresh list replaces any earlier one, so decoding into a reused object does
					// not append to old items.
					uRKTElement = new List<URKT_Typ>();
					if(hasContent)
					{
						// Each pass decodes one URKTElement into a new URKT_Typ and advances. Zero
						// matches are accepted and leave an empty, non-null list. Example: three
						// URKTElement siblings followed by the end tag give three items and
						// hasContent false.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns_2,localName_1))
						{
							URKT_Typ t_4 = new URKT_Typ();
							// Schema location attributes on the child are handed to the context
							// before the child itself is decoded.
							xbContext.decodeSchemaLocationAttrs(reader);
							t_4.decode(reader, xbContext, false, false);
							uRKTElement.Add(t_4);
							uRKTElement_cnt3_++;
							hasContent = XMLStreamHelper.moveToContentElement(reader);
							// Leaving the loop at the end of content keeps the reader name from
							// being read when no element follows.
							if(!hasContent) break;
							localName_1 = reader.LocalName;
							ns_2 = reader.NamespaceURI;
						}
					}
					// Example: URKTElement, URKTElement, OTHER yields two items, and then an
					// exception names OTHER, because the caller asked for all content to be
					// consumed.
					if(decodeAllContent && hasContent) 	{
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				}
				return hasContent;
			} catch(XmlException e) {
				// XML parsing errors surface as XBException, keeping the original exception as the
				// cause.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			// A null list writes nothing. Each item is wrapped in its own URKTElement start and
			// end tags in the namespace, and the child is encoded with a null declared type, so it
			// never writes xsi:type.
			if(uRKTElement!=null){
				foreach(URKT_Typ t in uRKTElement) {
					encoder.encodeStartElement("URKTElement" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					t.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads the element the reader is positioned on: first its attributes, then its content
		/// unless it is nilled. hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			// Recorded while the reader is still on the element, before the attribute loop moves
			// it onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
			{
				String	text=reader.Value;			
				String	ns=reader.NamespaceURI;
				String	name=reader.LocalName;
				String  prefix=reader.Prefix;				
           		// Attributes in the XML Schema instance and xmlns namespaces are skipped; only the
           		// rest reach decodeAttr.
           		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
				{
					this.decodeAttr(name, ns, prefix, text, null, xbContext);				
				}
			}	
			this.validateAttrs( null);  			
			// A nilled element must be empty, and decodeContent is not called, so the fields keep
			// whatever values they had before.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// true makes any element left after the last expected child raise
				// XBUnexpectedElementException.
				this.decodeContent(reader, xbContext, true);
			}
		}
		/// <summary>
		/// With ignoreContent true, only xsi:nil="true" is written and the fields are not encoded.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);		
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
			// the encodeContent methods here pass null, so nested items never write it.
			if(elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

}
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	///<p><b>Used by XML Schema</b> <a href="FdbWertetabellen_v1/TTXT_Typ_FORMS.xsd">FdbWertetabellen_v1/TTXT_Typ_FORMS.xsd</a></p>
	///<p><b>Documentation:</b><br/>Liste des Erfassungsformulars.</p>
	/// </summary>
	public class TTXT_Typ_FORMS : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","TTXT_Typ_FORMS");
		/// <summary>
		/// A single expected child, FORM, which may repeat.
		/// </summary>
		protected static Object[] particleInfo =  {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"),
		 };

		protected bool elementEmpty;
		/// <summary>
		/// Null means unset. encodeContent needs this list to hold at least one string.
		/// </summary>
		protected IList<String> fORM;

		/// <summary>
		/// <p>Gets the value of the fORM property.</p> 
		/// </summary>
		
		public IList<String> getFORM(){
			// Lazily creates and returns the live list; a list created this way is still empty and
			// fails encoding until an item is added.
			if(fORM==null){
				fORM = new List<String>();
			}
			return fORM;
		}
		
		/// <summary>
		/// <p>Checks if fORM is set.</p> 
		/// </summary>
		///
		public bool isSetFORM() {
    		return fORM!=null;
		}
		
		/// <summary>
		/// <p>Unset fORM.</p> 
		/// </summary>
		///		
		public void unsetFORM() {
    		fORM=null;
		}		

		/// <summary>
		/// <p>Gets or sets the FORM value for this .</p>
		/// </summary>
		public IList<String> FORM {
			get {
				if(fORM==null){
					fORM = new List<String>();
				}
				return fORM;
			}
		}

		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// Same empty-element shortcut as in the other types. Here, though, no content
				// leads to the else branch, which throws.
				bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if(hasContent)
				{
					String localName_5 = null;
					String ns_6 = null;
					localName_5 = reader.LocalName;
					ns_6 = reader.NamespaceURI;
					int fORM_cnt8_ = 0;
					// Replaced on every decode, so earlier FORM values are discarded.
					fORM = new List<String>();
					if(hasContent)
					{
						// Each FORM is read as text with ReadString and stored as a plain string,
						// without trimming or conversion.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns_6,localName_5))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String t_9 = reader.ReadString();
							fORM.Add(t_9);
							fORM_cnt8_++;
							hasContent = XMLStreamHelper.moveToContentElement(reader);
							if(!hasContent) break;
							localName_5 = reader.LocalName;
							ns_6 = reader.NamespaceURI;
						}
					}
					if(fORM_cnt8_<1 && !hasContent) 	{
						throw new XBOccurrencesException( fORM_cnt8_, "fORM");					
					}
					// If the first child is not FORM, the loop never runs and the count stays 0.
					// Example: a FORMS element holding only X fails, naming X.
					if( fORM_cnt8_== 0 && hasContent) 	{
						throw new XBUnexpectedElementException(ns_6, localName_5);
					}
					if(decodeAllContent && hasContent) 	{
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An empty element, or one with no child element, fails because at least one
					// FORM is required.
					throw new XBOccurrencesException( 0);
				}
				return hasContent;
			} catch(XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding refuses a null or empty list and reports the count it found (0 in both
			// cases). Callers must add at least one FORM before encoding.
			if( fORM==null || fORM.Count<1) { throw new XBOccurrencesException( fORM==null?0:fORM.Count); }
			if(fORM!=null){
				foreach(String t in fORM) {
					encoder.encodeStartElement("FORM" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					String	s=t;
					// Each string becomes the character content of its own FORM element.
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
			{
				String	text=reader.Value;			
				String	ns=reader.NamespaceURI;
				String	name=reader.LocalName;
				String  prefix=reader.Prefix;				
           		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
				{
					this.decodeAttr(name, ns, prefix, text, null, xbContext);				
				}
			}	
			this.validateAttrs( null);  			
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);		
			if(elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

}
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	///<p><b>Used by XML Schema</b> <a href="FdbWertetabellen_v1/TTXT_Typ.xsd">FdbWertetabellen_v1/TTXT_Typ.xsd</a></p>
	/// </summary>
	public class TTXT_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","TTXT_Typ");
		/// <summary>
		/// Five children in schema order: CDE, KAT, BESCHREIBUNG, FORMS and TEXT. decodeContent
		/// uses indexes 0 to 4 in exactly this sequence.
		/// </summary>
		protected static Object[] particleInfo =  {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "KAT"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "BESCHREIBUNG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TEXT"),
		 };

		protected bool elementEmpty;
		/// <summary>
		/// Required text child. There is no null check on set, and encodeContent writes whatever
		/// value is held.
		/// </summary>
		protected String cDE;
		/// <summary>
		/// <p>Gets the value of field 'cDE'.</p>
		/// </summary>
		///
		public String getCDE() {
			return cDE;
		}
		/// <summary>
		/// <p>Sets the value of field 'cDE'.</p>
		/// </summary>
		///<param name="value">cDE</param>
		///
		public void setCDE(String value) {
			cDE=value;
		}


		/// <summary>
		/// <p>Gets or sets the CDE value for this .</p>
		/// </summary>
		public String CDE {
			get {
				return cDE;
			}
			set {
				cDE = value;
			}
		}
		protected String kAT;
		/// <summary>
		/// <p>Gets the value of field 'kAT'.</p>
		/// </summary>
		///
		public String getKAT() {
			return kAT;
		}
		/// <summary>
		/// <p>Sets the value of field 'kAT'.</p>
		/// </summary>
		///<param name="value">kAT</param>
		///
		public void setKAT(String value) {
			kAT=value;
		}


		/// <summary>
		/// <p>Gets or sets the KAT value for this .</p>
		/// </summary>
		public String KAT {
			get {
				return kAT;
			}
			set {
				kAT = value;
			}
		}
		protected String bESCHREIBUNG;
		/// <summary>
		/// <p>Gets the value of field 'bESCHREIBUNG'.</p>
		/// </summary>
		///
		public String getBESCHREIBUNG() {
			return bESCHREIBUNG;
		}
		/// <summary>
		/// <p>Sets the value of field 'bESCHREIBUNG'.</p>
		/// </summary>
		///<param name="value">bESCHREIBUNG</param>
		///
		public void setBESCHREIBUNG(String value) {
			bESCHREIBUNG=value;
		}


		/// <summary>
		/// <p>Gets or sets the BESCHREIBUNG value for this .</p>
		/// </summary>
		public String BESCHREIBUNG {
			get {
				return bESCHREIBUNG;
			}
			set {
				bESCHREIBUNG = value;
			}
		}
		/// <summary>
		/// Optional child. Both getFORMS and the FORMS getter throw XBException when it is null, so
		/// call isSetFORMS first.
		/// </summary>
		protected TTXT_Typ_FORMS fORMS;
		/// <summary>
		/// <p>Gets the value of field 'fORMS'.</p>
		/// </summary>
		///
		public TTXT_Typ_FORMS getFORMS() {
			// Unlike the list getters, this getter does not create a value on demand.
			if(fORMS==null) { throw new XBException("field fORMS not set"); }
			return fORMS;
		}
		
		/// <summary>
		/// <p>Checks if fORMS is set.</p> 
		/// </summary>
		///
		public bool isSetFORMS() {
    		return fORMS!=null;
		}
		/// <summary>
		/// <p>Sets the value of field 'fORMS'.</p>
		/// </summary>
		///<param name="value">fORMS</param>
		///
		public void setFORMS(TTXT_Typ_FORMS value) {
			fORMS=value;
		}
		/// <summary>
		/// <p>Gets or sets the FORMS value for this .</p>
		/// </summary>
		public TTXT_Typ_FORMS FORMS {
			get {
				if(fORMS==null) { throw new XBException("field fORMS not set"); }
				return fORMS;
			}
			set {
				fORMS = value;
			}
		}
		/// <summary>
		/// Required repeating TEXT children. The list getters create it lazily, like the other list
		/// fields.
		/// </summary>
		protected IList<String> tEXT;
		/// <summary>
		/// <p>Gets the value of the tEXT property.</p> 
		/// </summary>
		
		public IList<String> getTEXT(){
			if(tEXT==null){
				tEXT = new List<String>();
			}
			return tEXT;
		}
		
		/// <summary>
		/// <p>Checks if tEXT is set.</p> 
		/// </summary>
		///
		public bool isSetTEXT() {
    		return tEXT!=null;
		}
		
		/// <summary>
		/// <p>Unset tEXT.</p> 
		/// </summary>
		///		
		public void unsetTEXT() {
    		tEXT=null;
		}		

		/// <summary>
		/// <p>Gets or sets the TEXT value for this .</p>
		/// </summary>
		public IList<String> TEXT {
			get {
				if(tEXT==null){
					tEXT = new List<String>();
				}
				return tEXT;
			}
		}

		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Reads the children strictly in order. A child that is out of order, or that does not
		/// belong, stops decoding with an exception naming the element found.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if(hasContent)
				{
					String localName_10 = null;
					String ns_12 = null;
					localName_10 = reader.LocalName;
					ns_12 = reader.NamespaceURI;
					// CDE must be the first child; any other first element raises
					// XBUnexpectedElementException.
					if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_12, localName_10))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String cDE1_10 = reader.ReadString();
						cDE = (cDE1_10);
						// Advances to the next sibling element. The name is refreshed only if one
						// exists, so the next check sees hasContent false instead.
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if(hasContent)
						{
							localName_10 = reader.LocalName;
							ns_12 = reader.NamespaceURI;
						}
					} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(ns_12, localName_10);
						} else {
							throw new XBOccurrencesException( 0, "cDE");
						}
					}
					// KAT must follow CDE. If content ends right after CDE, the error is an
					// occurrence error for kAT, not an unexpected element.
					if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_12, localName_10))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String kAT1_11 = reader.ReadString();
						kAT = (kAT1_11);
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if(hasContent)
						{
							localName_10 = reader.LocalName;
							ns_12 = reader.NamespaceURI;
						}
					} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(ns_12, localName_10);
						} else {
							throw new XBOccurrencesException( 0, "kAT");
						}
					}
					// BESCHREIBUNG follows KAT and is required in the same way.
					if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns_12, localName_10))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String bESCHREIBUNG1_12 = reader.ReadString();
						bESCHREIBUNG = (bESCHREIBUNG1_12);
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if(hasContent)
						{
							localName_10 = reader.LocalName;
							ns_12 = reader.NamespaceURI;
						}
					} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(ns_12, localName_10);
						} else {
							throw new XBOccurrencesException( 0, "bESCHREIBUNG");
						}
					}
					// FORMS is optional. If the next element is something else, nothing is thrown
					// and fORMS is not reset, so a reused object keeps its earlier FORMS.
					if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns_12, localName_10))
					{
						// A new instance is created for each decode, and it reads its own FORM
						// children through its decode method.
						fORMS=new TTXT_Typ_FORMS();
						xbContext.decodeSchemaLocationAttrs(reader);
						fORMS.decode(reader, xbContext, false, false);
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if(hasContent)
						{
							localName_10 = reader.LocalName;
							ns_12 = reader.NamespaceURI;
						}
					}
					int tEXT_cnt13_ = 0;
					// The TEXT list is replaced, so only the TEXT values from this element remain.
					tEXT = new List<String>();
					if(hasContent)
					{
						// Collects consecutive TEXT children. Example: two TEXT elements and then
						// the end tag give two strings with hasContent false.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],ns_12,localName_10))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String t_15 = reader.ReadString();
							tEXT.Add(t_15);
							tEXT_cnt13_++;
							hasContent = XMLStreamHelper.moveToContentElement(reader);
							if(!hasContent) break;
							localName_10 = reader.LocalName;
							ns_12 = reader.NamespaceURI;
						}
					}
					// At least one TEXT is required. Example: content that ends after BESCHREIBUNG
					// or FORMS fails here with a count of 0.
					if(tEXT_cnt13_<1 && !hasContent) 	{
						throw new XBOccurrencesException( tEXT_cnt13_, "tEXT");					
					}
					// The next element was neither FORMS nor TEXT, so it is reported by name.
					if( tEXT_cnt13_== 0 && hasContent) 	{
						throw new XBUnexpectedElementException(ns_12, localName_10);
					}
					if(decodeAllContent && hasContent) 	{
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An element with no child elements fails because CDE, KAT, BESCHREIBUNG and
					// TEXT are required.
					throw new XBOccurrencesException( 0);
				}
				return hasContent;
			} catch(XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// CDE, KAT and BESCHREIBUNG are written unconditionally and in schema order, each with
		/// whatever value its field holds.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("CDE" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				String	s1=cDE;
				encoder.encodeChars(s1);
				encoder.encodeEndElement();
			encoder.encodeStartElement("KAT" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				s1=kAT;
				encoder.encodeChars(s1);
				encoder.encodeEndElement();
			encoder.encodeStartElement("BESCHREIBUNG" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				s1=bESCHREIBUNG;
				encoder.encodeChars(s1);
				encoder.encodeEndElement();
			// FORMS is written only when set, inside its own FORMS start and end tags.
			if(fORMS!=null){
				encoder.encodeStartElement("FORMS" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					fORMS.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
			}
			// At least one TEXT is required. This check runs after the earlier elements have
			// already gone to the encoder, so the encoder may hold partial output when it throws.
			if( tEXT==null || tEXT.Count<1) { throw new XBOccurrencesException( tEXT==null?0:tEXT.Count); }
			if(tEXT!=null){
				foreach(String t in tEXT) {
					encoder.encodeStartElement("TEXT" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					s1=t;
					encoder.encodeChars(s1);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same decoding sequence as the other types: namespaces, empty check, attributes, then
		/// content unless nilled.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
			{
				String	text=reader.Value;			
				String	ns=reader.NamespaceURI;
				String	name=reader.LocalName;
				String  prefix=reader.Prefix;				
           		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
				{
					this.decodeAttr(name, ns, prefix, text, null, xbContext);				
				}
			}	
			this.validateAttrs( null);  			
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		/// <summary>
		/// Same encoding sequence as the other types: namespaces, an optional xsi:type, then
		/// attributes and either xsi:nil or the content.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);		
			if(elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

}
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	///<p><b>Used by XML Schema</b> <a href="FdbWertetabellen_v1/FBTTXT_ELEM.xsd">FdbWertetabellen_v1/FBTTXT_ELEM.xsd</a></p>
	/// </summary>
	public class FBTTXT_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FBTTXT_ELEM");
		/// <summary>
		/// A single expected child, TTXTElement, which may repeat any number of times, including
		/// zero.
		/// </summary>
		protected static Object[] particleInfo =  {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TTXTElement"),
		 };

		protected bool elementEmpty;
		/// <summary>
		/// Null means unset, and the lazy getters make it set. Each item is encoded with TTXT_Typ's
		/// own required-child rules.
		/// </summary>
		protected IList<TTXT_Typ> tTXTElement;

		/// <summary>
		/// <p>Gets the value of the tTXTElement property.</p> 
		/// </summary>
		
		public IList<TTXT_Typ> getTTXTElement(){
			if(tTXTElement==null){
				tTXTElement = new List<TTXT_Typ>();
			}
			return tTXTElement;
		}

		/// <summary>
		/// <p>Checks if tTXTElement is set.</p> 
		/// </summary>
		///
		public bool isSetTTXTElement() {
    		return tTXTElement!=null;
		}
		
		/// <summary>
		/// <p>Unset tTXTElement.</p> 
		/// </summary>
		///		
		public void unsetTTXTElement() {
    		tTXTElement=null;
		}		

		/// <summary>
		/// <p>Gets or sets the TTXTElement value for this .</p>
		/// </summary>
		public IList<TTXT_Typ> TTXTElement {
			get {
				if(tTXTElement==null){
					tTXTElement = new List<TTXT_Typ>();
				}
				return tTXTElement;
			}
		}

		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether an element remains after the TTXTElement run, and throws on a leftover
		/// when decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if(hasContent)
				{
					String localName_16 = null;
					String ns_17 = null;
					localName_16 = reader.LocalName;
					ns_17 = reader.NamespaceURI;
					int tTXTElement_cnt18_ = 0;
					// A fresh list replaces any earlier items.
					tTXTElement = new List<TTXT_Typ>();
					if(hasContent)
					{
						// Each TTXTElement is decoded by a new TTXT_Typ, so that child's own
						// required-element checks apply to every item. Zero items are accepted.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns_17,localName_16))
						{
							TTXT_Typ t_19 = new TTXT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							t_19.decode(reader, xbContext, false, false);
							tTXTElement.Add(t_19);
							tTXTElement_cnt18_++;
							hasContent = XMLStreamHelper.moveToContentElement(reader);
							if(!hasContent) break;
							localName_16 = reader.LocalName;
							ns_17 = reader.NamespaceURI;
						}
					}
					// Example: TTXTElement followed by OTHER, with decodeAllContent true, keeps
					// one item and then throws, naming OTHER.
					if(decodeAllContent && hasContent) 	{
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				}
				return hasContent;
			} catch(XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			// A null list writes nothing. Each item sits in its own TTXTElement start and end
			// tags, and an item without TEXT makes this call throw.
			if(tTXTElement!=null){
				foreach(TTXT_Typ t in tTXTElement) {
					encoder.encodeStartElement("TTXTElement" ,_FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					t.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads attributes, which are all dropped, and then either checks that a nilled element is
		/// empty or decodes the TTXTElement children.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
			{
				String	text=reader.Value;			
				String	ns=reader.NamespaceURI;
				String	name=reader.LocalName;
				String  prefix=reader.Prefix;				
           		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
				{
					this.decodeAttr(name, ns, prefix, text, null, xbContext);				
				}
			}	
			this.validateAttrs( null);  			
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		/// <summary>
		/// xsi:type is written only for a differing declared type, and ignoreContent writes xsi:nil
		/// instead of the children.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);		
			if(elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

}
}
