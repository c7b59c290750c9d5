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
	///   &lt;xs:complexType name="FUN_IW_Typ"&gt;&lt;xs:sequence&gt;&lt;xs:element name="KEY" type="KEY_FUN_Typ"&gt;&lt;/xs:element&gt;&lt;xs:element name="FUN_IW_Typ_2" minOccurs="0"&gt;&lt;xs:complexType&gt;&lt;xs:choice&gt;&lt;xs:annotation&gt;&lt;xs:documentation&gt;Auswahl des gesuchten Funktionærs&lt;/xs:documentation&gt;&lt;/xs:annotation&gt;&lt;xs:element name="FUN_FUNKTIONSDATEN" type="FU_DKZ10_IW_Typ"&gt;&lt;/xs:element&gt;&lt;xs:element name="FUN_LOESCHUNG" type="DKZ99_Typ"&gt;&lt;/xs:element&gt;&lt;/xs:choice&gt;&lt;/xs:complexType&gt;&lt;/xs:element&gt;&lt;xs:element name="RECHTSTATSACHE" type="RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded"&gt;&lt;/xs:element&gt;&lt;/xs:sequence&gt;&lt;/xs:complexType&gt;
	///  </code>
	/// </summary>
	/// 
	public  class FUN_IW_Typ :  XBComplexType
	{


		/// <summary>
		/// Qualified schema type name; encode writes it as xsi:type only when the declared element
		/// type differs from it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
							  "FUN_IW_Typ");
		/// <summary>
		/// Index 0 names the KEY element and index 1 the RECHTSTATSACHE element; decodeContent
		/// reads these positions, so the order must match the schema sequence.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent treats the element as having
		/// no children.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_IW_Typ_2 fUN_IW_Typ_2;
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
		///Get the optional property 'FUN_IW_Typ_2'.
		///@exception XBException if field not currently set
		///@see #isSetFUN_IW_Typ_2()
		///</summary>
		///<returns>The current value of the field</returns>
		public FUN_IW_Typ_2 getFUN_IW_Typ_2()
		{
			if (fUN_IW_Typ_2 == null) throw new XBException("field fUN_IW_Typ_2 not set");
			return fUN_IW_Typ_2;
		}

		///<summary>
		///Determine whether the optional property 'fUN_IW_Typ_2' is set.
		///@see #getFUN_IW_Typ_2()
		///</summary>
		///<returns><c>true</c> is the field is set, <c>false</c> if not</returns>
		public bool isSetFUN_IW_Typ_2()
		{
			return fUN_IW_Typ_2 != null;
		}

		///<summary>
		///Set the optional property 'FUN_IW_Typ_2'.
		///Once set to a new value, the field remains set
		///until explicitly reset via setter.
		///The field may be reset at any time by explicitly calling this
		///setter method with <c>null</c>.  This will cause the field
		///to become unset.
		///@param value new value to use
		///</summary>
		///<param name="value">new value to set</param>
		public void setFUN_IW_Typ_2(FUN_IW_Typ_2 value)
		{
			fUN_IW_Typ_2 = value;
		}
		/// <summary>
		///Property wrapper getter/setter for field optional-valued 'FUN_IW_Typ_2'.
		/// 
		///The getter throws an exception if the field is not currently set.
		///The setter sets the field to a new value given, and causes the
		///field to be set.
		///</summary>
		public FUN_IW_Typ_2 FUN_IW_Typ_2
		{ get {return getFUN_IW_Typ_2();}
		  set {setFUN_IW_Typ_2(value);}
		}

		///<summary>
		///Get the arrayed property 'RECHTSTATSACHE'.
		///</summary>
		///<returns>The current value of the field</returns>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			// Created on first read, so callers can add entries without a null check; as a side
			// effect isSetRECHTSTATSACHE then returns true.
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
			// After this, encodeContent writes no RECHTSTATSACHE elements, and the next
			// getRECHTSTATSACHE returns a new empty list.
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
			// An empty start tag has no content to move into, so any further reading would go past
			// the element.
			if (elementEmpty)
				moreElements = false;
			else
				// Move off the start element tag
				moreElements = XMLStreamHelper.moveToContentElement(reader);
			// Because KEY is required, an element with no children fails with an occurrence error
			// rather than decoding to an empty object.
			if (moreElements) {
			String localName = null;
			String namespaceURI = null;
			localName = reader.LocalName;
			namespaceURI = reader.NamespaceURI;
			if (moreElements &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					namespaceURI, localName))
			{
				// The schema sequence is fixed, so the first child must be KEY; any other child
				// fails below before the optional parts are looked at.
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
				// This branch runs only when there are no more elements, so it reports a missing
				// KEY.
				throw new XBOccurrencesException(0, "kEY");
			}
			// The choice is optional; if the next element is neither FUN_FUNKTIONSDATEN nor
			// FUN_LOESCHUNG, reading moves on to RECHTSTATSACHE with the reader left where it is.
			if (moreElements &&
					FUN_IW_Typ_2.acceptsElem(namespaceURI, localName))
			{
				fUN_IW_Typ_2 = new FUN_IW_Typ_2();
				fUN_IW_Typ_2.decode(reader, xbContext);
				// The choice decoder has already moved on to the next content, so only an
				// end-of-content check is needed here.
				moreElements = ! XMLStreamHelper.isEndContent(reader);
				if (moreElements) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
			}
			int num_rECHTSTATSACHE = 0;
			// Replaces any earlier list, so decoding always leaves the field set, even when it
			// finds zero entries.
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			if (moreElements) {
			// Reads RECHTSTATSACHE elements one after another until a different name or the end of
			// content; three such elements give a list of three in document order.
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

			// At the top level any element left after the last sequence member breaks the schema
			// and is rejected, not skipped.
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
				// Wraps reader errors so callers only have to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Internal method to encode all content that is set.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext)
		{
			// KEY is required, so encoding fails without it instead of writing output that breaks
			// the schema.
			if ((object)kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// The choice object writes its own child element, FUN_FUNKTIONSDATEN or FUN_LOESCHUNG,
			// without a wrapper element.
			if (fUN_IW_Typ_2 != null)
				fUN_IW_Typ_2.encode(encoder, xbContext);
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
			// This must be checked while still on the start tag, before the attribute loop moves
			// the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
					moreAttrs = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes such as type, nil and schemaLocation, and namespace declarations,
				// are not part of this type's data and are skipped.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")
						== 0) continue;
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/")
						== 0) continue;
				decodeAttr(localName, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty and leaves every field unset.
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
			// xsi:type is written only when this type stands in for a different declared type; a
			// null declared type writes none.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, only xsi:nil="true" is written, and KEY is not checked.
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
