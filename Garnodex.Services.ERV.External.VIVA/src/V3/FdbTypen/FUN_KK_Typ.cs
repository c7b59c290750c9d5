using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	///
	/// <summary>
	/// Complex type definition from schema
	/// <code>
	///   &lt;xs:complexType name="FUN_KK_Typ"&gt;&lt;xs:sequence&gt;&lt;xs:element name="KEY" type="KEY_FUN_Typ"&gt;&lt;/xs:element&gt;&lt;xs:element name="FUN_KK_Typ_2" minOccurs="0"&gt;&lt;xs:complexType&gt;&lt;xs:choice&gt;&lt;xs:annotation&gt;&lt;xs:documentation&gt;Auswahl des zu bearbeitenden Funktionärs&lt;/xs:documentation&gt;&lt;/xs:annotation&gt;&lt;xs:element name="FUN_FUNKTIONSDATEN" type="FU_DKZ10_KK_Typ"&gt;&lt;/xs:element&gt;&lt;xs:element name="FUN_LOESCHUNG" type="DKZ99_Typ"&gt;&lt;/xs:element&gt;&lt;/xs:choice&gt;&lt;/xs:complexType&gt;&lt;/xs:element&gt;&lt;xs:element name="RECHTSTATSACHE" type="RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded"&gt;&lt;/xs:element&gt;&lt;/xs:sequence&gt;&lt;/xs:complexType&gt;
	///  </code>
	/// </summary>
	/// 
	public  class FUN_KK_Typ :  XBComplexType
	{


		/// <summary>
		/// Qualified schema type name; encode writes it as xsi:type only when the declared element
		/// type differs from it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
							  "FUN_KK_Typ");
		/// <summary>
		/// Index 0 names KEY and index 1 names RECHTSTATSACHE; decodeContent uses these positions
		/// in schema sequence order.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_KK_Typ_2 fUN_KK_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		///<summary>
		///Get the required property 'KEY'.
		///@exception XBException if field not currently set
		///@see #isSetKEY()
		///</summary>
		///<returns>The current value of the field</returns>
		public KEY_FUN_Typ getKEY()
		{
			// The cast to object forces a reference null check even if KEY_FUN_Typ overloads the
			// equality operator.
			if ((object)kEY == null) throw new XBException("field kEY not set");
			return kEY;
		}

		///<summary>
		///Determine whether the required property 'kEY' is set.
		///@see #getKEY()
		///</summary>
		///<returns><c>true</c> is the field is set, <c>false</c> if not</returns>
		public bool isSetKEY()
		{
			return (object)kEY != null;
		}

		///<summary>
		///Set the required property 'KEY'.
		///Once set to a new value, the field remains set
		///until explicitly reset via setter.
		///The field may be reset at any time by explicitly calling this
		///setter method with <c>null</c>.  This will cause the field
		///to become unset.
		///@param value new value to use
		///</summary>
		///<param name="value">new value to set</param>
		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}
		/// <summary>
		///Property wrapper getter/setter for field required-valued 'KEY'.
		/// 
		///The getter throws an exception if the field is not currently set.
		///The setter sets the field to a new value given, and causes the
		///field to be set.
		///</summary>
		public KEY_FUN_Typ KEY { get { return getKEY(); } set { setKEY(value); } }

		///<summary>
		///Get the optional property 'FUN_KK_Typ_2'.
		///@exception XBException if field not currently set
		///@see #isSetFUN_KK_Typ_2()
		///</summary>
		///<returns>The current value of the field</returns>
		public FUN_KK_Typ_2 getFUN_KK_Typ_2()
		{
			if (fUN_KK_Typ_2 == null) throw new XBException("field fUN_KK_Typ_2 not set");
			return fUN_KK_Typ_2;
		}

		///<summary>
		///Determine whether the optional property 'fUN_KK_Typ_2' is set.
		///@see #getFUN_KK_Typ_2()
		///</summary>
		///<returns><c>true</c> is the field is set, <c>false</c> if not</returns>
		public bool isSetFUN_KK_Typ_2()
		{
			return fUN_KK_Typ_2 != null;
		}

		///<summary>
		///Set the optional property 'FUN_KK_Typ_2'.
		///Once set to a new value, the field remains set
		///until explicitly reset via setter.
		///The field may be reset at any time by explicitly calling this
		///setter method with <c>null</c>.  This will cause the field
		///to become unset.
		///@param value new value to use
		///</summary>
		///<param name="value">new value to set</param>
		public void setFUN_KK_Typ_2(FUN_KK_Typ_2 value)
		{
			fUN_KK_Typ_2 = value;
		}
		/// <summary>
		///Property wrapper getter/setter for field optional-valued 'FUN_KK_Typ_2'.
		/// 
		///The getter throws an exception if the field is not currently set.
		///The setter sets the field to a new value given, and causes the
		///field to be set.
		///</summary>
		public FUN_KK_Typ_2 FUN_KK_Typ_2
		{ get {return getFUN_KK_Typ_2();}
		  set {setFUN_KK_Typ_2(value);}
		}

		///<summary>
		///Get the arrayed property 'RECHTSTATSACHE'.
		///</summary>
		///<returns>The current value of the field</returns>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			// Created on first read so callers can add entries directly; isSetRECHTSTATSACHE then
			// reports true even if the list stays empty.
			if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			return rECHTSTATSACHE;
		}

		///<summary>
		///Determine whether the arrayed property 'rECHTSTATSACHE' is set.
		///@see #getRECHTSTATSACHE()
		///</summary>
		///<returns><c>true</c> is the field is set, <c>false</c> if not</returns>
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		///<summary>
		///Clear the arrayed property 'rECHTSTATSACHE'.
		///When unset, accesses to the field's value will succeed and
		///get an empty array.
		///@see #getRECHTSTATSACHE()
		///</summary>
		public void unsetRECHTSTATSACHE()
		{
			// Afterwards encodeContent writes no RECHTSTATSACHE elements, and the next read
			// returns a new empty list.
			rECHTSTATSACHE = null;
		}
		/// <summary>
		///Property wrapper getter for field list-valued 'RECHTSTATSACHE'.
		/// 
		///The getter creates an empty list if the field is not currently set.
		///</summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{ get {return getRECHTSTATSACHE();}
		}

		/**
		 * Internal method to validate all attributes set on this complex type.
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/**
		 * Internal method to decode an XML attribute.
		 * Returns true if this type processed the given attribute;
		 * false if not.
		 */
		protected virtual bool decodeAttr(String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/**
		 * Internal method to encode all attributes set on this complex type
		 * out to the XML stream.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext)
		{
		}

		/**
		 * Internal method to decode all content of this complex type
		 * from the XML stream.
		 */
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext,
			bool decodeAllContent)
		{
			try {
			bool moreElements;
			// For an empty start tag there is no content to move into, and reading on would leave
			// the element.
			if (elementEmpty)
				moreElements = false;
			else
				// Move off the start element tag
				moreElements = XMLStreamHelper.moveToContentElement(reader);
			// KEY is required, so an element with no children fails with an occurrence error.
			if (moreElements) {
			String localName = null;
			String namespaceURI = null;
			localName = reader.LocalName;
			namespaceURI = reader.NamespaceURI;
			if (moreElements &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					namespaceURI, localName))
			{
				// KEY must come first in the sequence; any other first child is rejected in the
				// else branch.
				kEY = new KEY_FUN_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kEY.decode(reader, xbContext, false, false);
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
			}
			else {
				if (moreElements) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				// Reached only when no elements are left, so this reports that KEY is missing.
				throw new XBOccurrencesException(0, "kEY");
			}
			// The choice is optional; if the element is not one of its alternatives, decoding goes
			// on to RECHTSTATSACHE with the reader where it is.
			if (moreElements &&
					FUN_KK_Typ_2.acceptsElem(namespaceURI, localName))
			{
				fUN_KK_Typ_2 = new FUN_KK_Typ_2();
				fUN_KK_Typ_2.decode(reader, xbContext);
				// FUN_KK_Typ_2.decode leaves the reader on the next content, so only an
				// end-of-content check follows.
				moreElements = ! XMLStreamHelper.isEndContent(reader);
				if (moreElements) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
			}
			int num_rECHTSTATSACHE = 0;
			// Always replaces the list, so after decoding the field is set even with zero entries.
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			if (moreElements) {
			// Collects RECHTSTATSACHE elements in document order until another name or the end of
			// content appears.
			for ( ;
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
					namespaceURI, localName);
				  localName = reader.LocalName, namespaceURI = reader.NamespaceURI)
			{
				RECHTSTATSACHE_Typ tmpRECHTSTATSACHE =
					new RECHTSTATSACHE_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				tmpRECHTSTATSACHE.decode(reader, xbContext, false, false);
				rECHTSTATSACHE.Add(tmpRECHTSTATSACHE);
				++num_rECHTSTATSACHE;
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (!moreElements) break;
			}
			}

			// In a full decode, any element left after the sequence is an error, not something to
			// skip.
			if (decodeAllContent && moreElements) {
				throw new XBUnexpectedElementException(reader.NamespaceURI,
					reader.LocalName);
			}
			}
			else {
				throw new XBOccurrencesException(0);
			}

			return moreElements;
			}
			catch (XmlException e) {
				// Turns XML reader errors into XBException so callers handle only one exception
				// type.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Internal method to encode all content that is set.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext)
		{
			// KEY is required; encoding without it stops here instead of producing XML that breaks
			// the schema.
			if ((object)kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// The choice object writes its chosen child element directly, with no wrapper element
			// of its own.
			if (fUN_KK_Typ_2 != null)
				fUN_KK_Typ_2.encode(encoder, xbContext);
			if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Typ tmpRECHTSTATSACHE in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tmpRECHTSTATSACHE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			}
		}

		/**
		 * Decode an instance of this type from the XML stream.
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Has to be checked on the start tag before the attribute loop moves the reader onto
			// attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
					moreAttrs = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes and namespace declarations are handled elsewhere and are not data
				// of this type.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")
						== 0) continue;
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/")
						== 0) continue;
				decodeAttr(localName, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content; all fields stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/**
		 * Encode an instance of this type onto the XML stream.
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, only xsi:nil="true" is written and the required KEY is not
			// checked.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
						"http://www.w3.org/2001/XMLSchema-instance", "xsi",
						"true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

	}
}
