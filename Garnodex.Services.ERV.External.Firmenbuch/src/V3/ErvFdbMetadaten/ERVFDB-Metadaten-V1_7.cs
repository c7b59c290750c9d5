/*
 * Maps a metadata document between XML and FBMetadaten_ELEM, whose child sequence has two required
 * values, four optional ones tracked by _set_ flags, and a repeating list of
 * FBMetadaten_ELEM_UNTER items. FBMetadaten_CC handles the document root: its decode checks the
 * root name and calls FBMetadaten_ELEM.decode, which reads attributes and lets decodeContent walk
 * the children in schema order; its encode writes the root start tag and lets
 * FBMetadaten_ELEM.encode fill it. Both directions enforce the same limits on Bemerkung,
 * GroessenKlasse and ArtderEinreichung, and _ErvFdbMetadaten supplies the namespace and empty
 * prefix used for every child element.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten
{
	// complexType 'FBMetadaten_ELEM'
	public class FBMetadaten_ELEM : XBComplexType
	{
		/// <summary>
		/// Shared by decodeContent and encodeContent; the pattern is registered once in the static
		/// constructor, so Bemerkung is checked against the same rule in both directions.
		/// </summary>
		private static XBPatternValidator bemerkung_patval = new XBPatternValidator();

		static FBMetadaten_ELEM()
		{
			bemerkung_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*");
		}
	
		/// <summary>
		/// Reads namespaces, then attributes outside the xsi and xmlns namespaces (decodeAttr takes
		/// none of them), then content. A nilled element must be empty; otherwise decodeContent
		/// must consume every child.
		/// </summary>
		public override void decode (
			System.Xml.XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			// decode namespaces in scope.
			base.decodeNamespaces (reader);


			// determine whether the ELEMENT is empty.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


			// decode attributes.

			for (bool done = reader.MoveToFirstAttribute(); done ; done = reader.MoveToNextAttribute())
			{
				string attrValue = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				if ((attrNamespace.CompareTo(XSI_NAMESPACE) != 0) &&
					(attrNamespace.CompareTo(XMLNS_NAMESPACE) != 0)) {

					decodeAttr(attrName,attrNamespace,attrPrefix,attrValue,null,xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				// decode SEQUENCE.
				decodeContent (reader,xbContext,true);
			}
		}

		/// <summary>
		/// Attributes are written before content because they belong to the start tag; with
		/// ignoreContent the element is marked nil and gets no children.
		/// </summary>
		public override void encode (
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			// encode namespace declarations.
			base.encodeNamespaces (encoder);
	
			// encode xsi:type if needed.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType (XSD_TYPE);
			}
			// encode ATTRIBUTES.
			encodeAttrs(encoder,xbContext);

			// Create an empty element if ELEMENT doesn't have any content
			if(ignoreContent)
			{
				encoder.encodeAttr("nil", XSI_NAMESPACE, "xsi", "true");
				return;
			}

			// encode SEQUENCE.
			encodeContent (encoder,xbContext);

		}


		// The following declarations are for XMLBind's internal use only.
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten_ELEM");
	
		/// <summary>
		/// Captured before the attribute loop moves the reader off the element node; an empty
		/// element sends decodeContent straight to the missing-content error.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Required: encodeContent always writes it, and decodeContent stores it
		/// whitespace-collapsed but otherwise unchecked.
		/// </summary>
		protected string dokDatum;
		public string getDokDatum() {return dokDatum;}
		public void setDokDatum(string value) {dokDatum = value;}
		public string DokDatum{set{dokDatum = value;}get{return dokDatum;}}
		/// <summary>
		/// Has no set flag, so an object that was never given a value still encodes DokTyp as 0.
		/// </summary>
		protected uint dokTyp;
		public uint getDokTyp() {return dokTyp;}
		public void setDokTyp(uint value) {dokTyp = value;}
		public uint DokTyp{set{dokTyp = value;}get{return dokTyp;}}
		protected string bemerkung;
		/// <summary>
		/// Optional values pair a field with a _set_ flag: the getter and property throw
		/// XBException while the flag is false, and encodeContent writes the element only when it
		/// is true.
		/// </summary>
		public string getBemerkung()
		{
			if (!_set_bemerkung)
			{
				throw new XBException("field bemerkung not set");
			}
			return bemerkung;
		}
		protected bool _set_bemerkung;
		public bool isSetBemerkung() {return _set_bemerkung;}
		public void setBemerkung(string value) {bemerkung = value; _set_bemerkung = true;}
		/// <summary>
		/// Only clears the flag; the old value stays in the field but is no longer returned or
		/// encoded.
		/// </summary>
		public void setBemerkung() {_set_bemerkung = false;}
		public string Bemerkung{set{bemerkung = value; _set_bemerkung = true;}get{if(!_set_bemerkung){throw new XBException("field bemerkung not set");} return bemerkung;}}
		protected string bilanzStichtag;
		public string getBilanzStichtag()
		{
			if (!_set_bilanzStichtag)
			{
				throw new XBException("field bilanzStichtag not set");
			}
			return bilanzStichtag;
		}
		protected bool _set_bilanzStichtag;
		public bool isSetBilanzStichtag() {return _set_bilanzStichtag;}
		public void setBilanzStichtag(string value) {bilanzStichtag = value; _set_bilanzStichtag = true;}
		public void setBilanzStichtag() {_set_bilanzStichtag = false;}
		public string BilanzStichtag{set{bilanzStichtag = value; _set_bilanzStichtag = true;}get{if(!_set_bilanzStichtag){throw new XBException("field bilanzStichtag not set");} return bilanzStichtag;}}
		protected System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> uNTER;
		/// <summary>
		/// Creates an empty list on first access, so merely calling it makes isSetUNTER return
		/// true.
		/// </summary>
		public System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> getUNTER() {if (uNTER == null) {uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();} return uNTER;}
		/// <summary>
		/// decodeContent always assigns a new list, so after a decode this is true even when no
		/// UNTER element was present.
		/// </summary>
		public bool isSetUNTER() {return (uNTER != null);}
		/// <summary>
		/// A null list is skipped by encodeContent.
		/// </summary>
		public void unsetUNTER() {uNTER = null;}
		public System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> UNTER{get{if (uNTER == null) {uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();} return uNTER;}}
		protected string groessenKlasse;
		public string getGroessenKlasse()
		{
			if (!_set_groessenKlasse)
			{
				throw new XBException("field groessenKlasse not set");
			}
			return groessenKlasse;
		}
		protected bool _set_groessenKlasse;
		public bool isSetGroessenKlasse() {return _set_groessenKlasse;}
		public void setGroessenKlasse(string value) {groessenKlasse = value; _set_groessenKlasse = true;}
		public void setGroessenKlasse() {_set_groessenKlasse = false;}
		public string GroessenKlasse{set{groessenKlasse = value; _set_groessenKlasse = true;}get{if(!_set_groessenKlasse){throw new XBException("field groessenKlasse not set");} return groessenKlasse;}}
		protected string artderEinreichung;
		public string getArtderEinreichung()
		{
			if (!_set_artderEinreichung)
			{
				throw new XBException("field artderEinreichung not set");
			}
			return artderEinreichung;
		}
		protected bool _set_artderEinreichung;
		public bool isSetArtderEinreichung() {return _set_artderEinreichung;}
		public void setArtderEinreichung(string value) {artderEinreichung = value; _set_artderEinreichung = true;}
		public void setArtderEinreichung() {_set_artderEinreichung = false;}
		public string ArtderEinreichung{set{artderEinreichung = value; _set_artderEinreichung = true;}get{if(!_set_artderEinreichung){throw new XBException("field artderEinreichung not set");} return artderEinreichung;}}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text,bool[] _attrPresenceFlags, XBContext xbContext) {
			// returning false means a "wildcard" attribute {which wasn't declared in the schema}
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		// decode SEQUENCE 'anonymous'.
		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","DokDatum"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","DokTyp"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Bemerkung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","BilanzStichtag"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","UNTER"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","GroessenKlasse"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","ArtderEinreichung")
		};
	
		/// <summary>
		/// DokDatum and DokTyp must come first and throw on a wrong or missing child; the later
		/// particles are optional, so a non-matching child falls through to the next check. A child
		/// matching none of the remaining particles reaches the final check and throws there.
		/// Example: DokDatum, DokTyp, BilanzStichtag, Bemerkung: Bemerkung's slot is skipped,
		/// BilanzStichtag is read, then Bemerkung matches nothing later and raises
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContentElements = false;
	
				if (elementEmpty) {
					moreContentElements = false;
				} 
				else {
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
	
				if (moreContentElements)
				{
					string elemName = null;
					string elemNS = null;
	
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						tmpVal = XBSimpleType.whitespaceCollapse(tmpVal);
						dokDatum = tmpVal;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(
								elemNS,
								elemName
								);
						}
						else {
							throw new XBOccurrencesException(0,"dokDatum");
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						tmpVal = XBSimpleType.whitespaceCollapse(tmpVal);
						// Whitespace is collapsed before parsing, so " 12 " is stored as 12.
						dokTyp = XBSimpleType.parseUInt32(tmpVal);
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(
								elemNS,
								elemName
								);
						}
						else {
							throw new XBOccurrencesException(0,"dokTyp");
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[2],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						// Bemerkung is not whitespace-collapsed; the pattern is checked first and
						// the length must then be 1 to 410, so an empty Bemerkung element is
						// rejected and 411 characters give XBLengthVioException(411).
						bemerkung_patval.validate(tmpVal);
						bemerkung = tmpVal;
	
						if ((bemerkung.Length < 1) || (bemerkung.Length > 410)) {
							throw new XBLengthVioException(bemerkung.Length);
						}
	
						// Set only after both checks pass, so a rejected value leaves the flag
						// false even though the field was already assigned.
						_set_bemerkung = true;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[3],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						tmpVal = XBSimpleType.whitespaceCollapse(tmpVal);
						bilanzStichtag = tmpVal;
	
						
						_set_bilanzStichtag = true;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
	
					// COMPLEX PARTICLE
					{
						int occurrence = 0;
						// Replaced before any UNTER element is checked, discarding items from an
						// earlier decode of the same object.
						uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();
					
						// Reads zero or more consecutive UNTER children; the loop's update step
						// re-reads the name of the element moveToContentElement reached, so the
						// condition tests the next sibling.
						if(moreContentElements)
						{
							// XBOccursRange (0 - UNBOUNDED)
							for ( ; XBQualifiedName.namesMatch(
								(XBQualifiedName)particleInfo[4],
								elemNS,
								elemName
								) ; 
								elemName = reader.LocalName, elemNS = reader.NamespaceURI)
							{
								FBMetadaten_ELEM_UNTER item = new FBMetadaten_ELEM_UNTER();
							
								xbContext.decodeSchemaLocationAttrs(reader);
								item.decode(reader,xbContext,false,false);
							
								uNTER.Add(item);
							
								occurrence ++;
							
								// peek at the next element
								moreContentElements = XMLStreamHelper.moveToContentElement(reader);
								// Leaves the loop at end of content so the stale name is not
								// tested again.
								if(moreContentElements == false)
									break;
							}
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[5],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						groessenKlasse = tmpVal;
	
						// GroessenKlasse may be empty or one character; the text is not collapsed,
						// so " A" has length 2 and throws XBLengthVioException(2).
						if (groessenKlasse.Length > 1) {
							throw new XBLengthVioException(groessenKlasse.Length);
						}
	
						_set_groessenKlasse = true;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[6],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						artderEinreichung = tmpVal;
	
						// Same zero-to-one character limit as GroessenKlasse.
						if (artderEinreichung.Length > 1) {
							throw new XBLengthVioException(artderEinreichung.Length);
						}
	
						_set_artderEinreichung = true;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
					}
	
					// Throw an exception if the underlying XML stream has more content elements
					if(decodeAllContent && moreContentElements)
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}
				else {
					// Reached for an empty element or one without child elements, since DokDatum
					// is required.
					throw new XBOccurrencesException(0);
				}
	
				return moreContentElements;
			}
			catch(System.Xml.XmlException e)
			{
				throw new XBException(e.ToString(),e);
			}
		}
	
		/// <summary>
		/// Writes children in the order decodeContent expects: DokDatum and DokTyp always, each
		/// optional element only when its flag is set, and one UNTER element per list item. The
		/// decode limits are checked again, so a value set through a setter that breaks them throws
		/// during encoding.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			{
				encoder.encodeStartElement("DokDatum", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				string tmpVal = dokDatum;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			{
				encoder.encodeStartElement("DokTyp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				string tmpVal;
				tmpVal = dokTyp.ToString();
				// A uint's ToString yields only decimal digits, so the text is written without
				// escaping.
				encoder.encodeCharsNoEscaping(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			if (_set_bemerkung)
			{
				encoder.encodeStartElement("Bemerkung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				if ((bemerkung.Length < 1) || (bemerkung.Length > 410)) {
					throw new XBLengthVioException(bemerkung.Length);
				}
				string tmpVal;
				tmpVal = bemerkung;
				bemerkung_patval.validate(tmpVal);
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			if (_set_bilanzStichtag)
			{
				encoder.encodeStartElement("BilanzStichtag", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				string tmpVal = bilanzStichtag;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			// A null or empty list writes no UNTER element.
			if(uNTER != null)
			{
				foreach (FBMetadaten_ELEM_UNTER item in uNTER)
				{
					encoder.encodeStartElement("UNTER", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
					// The item gets a null declared type, so it writes no xsi:type; the UNTER
					// start and end tags around it are written here.
					item.encode(encoder,xbContext,null,false);
	
					encoder.encodeEndElement();
				}
			}
	
			if (_set_groessenKlasse)
			{
				encoder.encodeStartElement("GroessenKlasse", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				if (groessenKlasse.Length > 1) {
					throw new XBLengthVioException(groessenKlasse.Length);
				}
				string tmpVal;
				tmpVal = groessenKlasse;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			if (_set_artderEinreichung)
			{
				encoder.encodeStartElement("ArtderEinreichung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
	
				if (artderEinreichung.Length > 1) {
					throw new XBLengthVioException(artderEinreichung.Length);
				}
				string tmpVal;
				tmpVal = artderEinreichung;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
		}

	}



	// CLASS 'FBMetadaten_CC'
	public class FBMetadaten_CC : XBDocumentCodec
	{
		/// <summary>
		/// Shared by decodeDocument and encodeDocument: decode clears its schema-location
		/// attributes and then calls decodeSchemaLocationAttrs on the root, encode calls
		/// encodeSchemaLocationAttrs on the root start tag.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		public void decodeDocument(System.Xml.XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
	
			decode (reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
	
			encode (encoder,_xbContext);
		}

		protected FBMetadaten_ELEM fBMetadaten;
		public FBMetadaten_ELEM getFBMetadaten()
		{
			if (fBMetadaten == null)
			{
				throw new XBException("field fBMetadaten not set");
			}
			return fBMetadaten;
		}
		public bool isSetFBMetadaten() {return (fBMetadaten != null);}
		public void setFBMetadaten(FBMetadaten_ELEM value) {fBMetadaten = value;}
		public FBMetadaten_ELEM FBMetadaten{set{fBMetadaten = value;}get{if(fBMetadaten == null){throw new XBException("field fBMetadaten not set");} return fBMetadaten;}}

		/// <summary>
		/// The reader must already be on the root element; any other element throws
		/// XBUnexpectedElementException naming it. A further content element after the root's
		/// subtree also throws, so a document holds exactly one FBMetadaten.
		/// </summary>
		public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string elemName = null;
				string elemNS = null;
				elemName = reader.LocalName;
				elemNS = reader.NamespaceURI;
				bool moreContentElements = true;
			// decode SEQUENCE.
				if (moreContentElements && XBQualifiedName.namesMatch(
				(XBQualifiedName)particleInfo[0],
				elemNS,
				elemName
				))
				{
				// A new element object is created on every decode, replacing any earlier value.
				fBMetadaten = new FBMetadaten_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
				fBMetadaten.decode(reader,xbContext,false,false);
				
					// peek at the next element.
				moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				
				}
				else {
				if (moreContentElements) {
					throw new XBUnexpectedElementException(elemNS,elemName);
					}
					else {
				throw new XBOccurrencesException(0,"fBMetadaten");
					}
				}
			
				// Throw an exception if the underlying XML stream has more content elements
				if(moreContentElements == true)
					throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
			}
			catch(System.Xml.XmlException e)
			{
				throw new XBException(e.ToString(),e);
			}
		}

		/// <summary>
		/// Refuses to encode until FBMetadaten is set. The root tag uses the empty prefix, matching
		/// NS_PREFIX, and FBMetadaten_ELEM.encode then writes namespaces, attributes and children
		/// inside this same element before encodeEndElement closes it.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBMetadaten == null)
			{
				throw new XBException("field fBMetadaten not set");
			}
			encoder.encodeStartElement ("FBMetadaten", "ns://erv.justiz.gv.at/Fdb/V1_7", "");
	
			// encode schemaLocation-attributes
			xbContext.encodeSchemaLocationAttrs(encoder);
	
			
			fBMetadaten.encode (encoder,xbContext,null,false);
			
			encoder.encodeEndElement ();
		}

		protected bool elementEmpty;

		// decode SEQUENCE 'anonymous'.
		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten")
		};
	}


} // namespace V3.ErvFdbMetadaten

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten
{
	// xbinderT results:
	public class _ErvFdbMetadaten
	{
		/// <summary>
		/// Binds four prefixed namespaces and makes NS_URI the default namespace through the empty
		/// prefix.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = {
			new XBXmlNamespace ("ns","ns://erv.justiz.gv.at/Fdb/V1_8"),
			new XBXmlNamespace ("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"),
			new XBXmlNamespace ("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
			new XBXmlNamespace ("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace ("","ns://erv.justiz.gv.at/Fdb/V1_7")
		};
		/// <summary>
		/// Used for every child element encodeContent writes; it is the same namespace as
		/// particleInfo and the root element.
		/// </summary>
		public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_7";
		public static readonly string NS_PREFIX = "";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}
}
