/*
 * Maps an element that has no attributes and one or more RECHTSTATSACHE children to and from XML.
 * decode reads namespaces and drops attributes, then decodeContent collects consecutive
 * RECHTSTATSACHE elements into a fresh list. encodeContent writes the items back in list order.
 * Both directions enforce at least one item and raise XBOccurrencesException when there is none.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	using com.objsys.xbinder.runtime;

	public class FIRMA_Loeschung_Typ : XBComplexType 
	{
		
		protected bool elementEmpty;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// The list is created lazily, so it counts as set while still empty, but encodeContent
		/// rejects an empty list.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) { // default value is set
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE() {
			return (rECHTSTATSACHE != null);	
		}
		
		public void  unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) { // default value is set
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
				}
				
				return rECHTSTATSACHE;
			}
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA_Loeschung_Typ");

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// No attribute is recognised, so every attribute outside the xsi and xmlns namespaces is
		/// read and ignored without error.
		/// </summary>
		protected virtual bool decodeAttr(
			System.String name, System.String ns, System.String prefix,
			System.String text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{

			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected static System.Object [] particleInfo = new System.Object [] {
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "RECHTSTATSACHE")
		};
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try 
			{
				bool proceed;
				// An empty element leads to the else branch below, which fails because at least
				// one child is required.
				if (elementEmpty) {
					proceed = false;
				} else {
					proceed = XMLStreamHelper.moveToContentElement(reader);
				}

				if (proceed) {
					System.String localName = null;
					System.String namespaceName = null;

					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;

						int rECHTSTATSACHE_count = 0;
						rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
						if (proceed) {
							// Takes every consecutive RECHTSTATSACHE element and stops at the
							// first element that does not match, or when no element remains.
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
								Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ rECHTSTATSACHE_item = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								rECHTSTATSACHE_item.decode(reader, xbContext, false, false);
								rECHTSTATSACHE.Add(rECHTSTATSACHE_item);
								++rECHTSTATSACHE_count;
							
								proceed = XMLStreamHelper.moveToContentElement(reader);
								if (proceed) {
									localName = reader.LocalName;
									namespaceName = reader.NamespaceURI;
								} else {
									break;
								}
							}
						}
						if (rECHTSTATSACHE_count < 1 && !proceed) {
							throw new XBOccurrencesException(
								rECHTSTATSACHE_count, "rECHTSTATSACHE");
						}

					// If the first child is not RECHTSTATSACHE, the loop ran zero times and that
					// element is still current, so it is reported as unexpected.
					if (rECHTSTATSACHE_count == 0 && proceed) {
						throw new XBUnexpectedElementException(
							namespaceName, localName);
					} 

					// When one or more items were read and another element follows them, that
					// element is rejected when decodeAllContent is true.
					if (decodeAllContent && proceed) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					} 

				} else {
					// Reached for an empty element, or when no child element is found, and reports
					// a count of zero.
					throw new XBOccurrencesException(0);
				}
				return proceed;
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)	{
			// Refuses to encode a null or empty list before any child is written, passing the
			// actual count, 0, to XBOccurrencesException. A new instance cannot be encoded until
			// an item is added.
			if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1) {
				throw new XBOccurrencesException(
					rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
			}
			if (rECHTSTATSACHE != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Loeschung_Typ rECHTSTATSACHE_item in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE",
						_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(
			System.Xml.XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// begin processing attributes
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr;
				hasAttr = reader.MoveToNextAttribute()) 
			{
				System.String value_0 = reader.Value;
				System.String namespaceName = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				if (namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) // values in the xsi-namespace or xmlns-namespace are excluded
				{
					// other attributes are decoded here
					decodeAttr(localName, namespaceName, prefix, value_0, null, xbContext);
				}
			}

			validateAttrs(null);
			
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same sequence as the other type: namespaces, xsi:type when the declared type differs,
		/// then xsi:nil or the content, with the caller writing the surrounding tags.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
