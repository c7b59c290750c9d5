/*
 * Maps one XML element of type EUID_Typ to an object and back. decode reads the start tag, records
 * whether the element is empty and passes over the attributes. It then hands over to
 * decodeContent, which reads an optional ZNR child, a required EUID child, and nothing after them.
 * encode writes namespaces and, when needed, an xsi:type, then either an xsi:nil marker or the
 * children through encodeContent. elementEmpty is the state that decode leaves for decodeContent,
 * so decodeContent depends on decode having run first on the same element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	public class EUID_Typ : XBComplexType
	{
		protected bool elementEmpty;
		protected string zNR;
		/// <summary>
		/// Tracks whether ZNR is present separately from its value, so a ZNR set to null still
		/// counts as present.
		/// </summary>
		protected bool _set_zNR;
		protected string eUID;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID_Typ");

		/// <summary>
		/// Child names in schema order. decodeContent tests entry 0 for ZNR and entry 1 for EUID,
		/// so this order must match the indexes used there.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID"),
		};

		///<remarks/>
		///<exception cref="XBException" />
		public string getZNR() 
		{
			if (!_set_zNR) {
				throw new XBException("field zNR not set");
			}
			return zNR;
		}

		///<remarks/>
		public bool isSetZNR() 
		{
			return _set_zNR;
		}
		///<remarks/>
		public void setZNR(string value) 
		{
			zNR = value;
			_set_zNR = true;
		}
		///<remarks/>
		public void setZNR()
		{
			// Only clears the flag; the old string stays in zNR, but getZNR, ZNR and encodeContent
			// all ignore it.
			_set_zNR = false;
		}

		///<remarks/>
		public  string ZNR {
			get {
				if (!_set_zNR) {
				throw new XBException("field zNR not set");
			}
			return zNR;
			}
			set {
				zNR = value;
				_set_zNR = true;

			}
		}  

		///<remarks/>
		public string getEUID() 
		{
			return eUID;
		}

		///<remarks/>
		public void setEUID(string value) 
		{
			eUID = value;
		}

		///<remarks/>
		public  string EUID {
			get {
				return eUID;
			}
			set {
				eUID = value;
			}
		}  


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{
		}

		/// <summary>
		/// Returns true when a further child follows the parsed ones; with decodeAllContent set,
		/// such a child throws instead. Example: ZNR then EUID sets both and returns false. EUID
		/// alone leaves ZNR unset. ZNR alone throws XBOccurrencesException for eUID.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			bool endFlag;
			try
			{
				if (elementEmpty) {
					endFlag = false;
				}
				else {
					endFlag = XMLStreamHelper.moveToContentElement(reader);
				}

				if (endFlag) { // if not ended
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// ZNR is optional: if the first child is not ZNR, its names are kept and
					// tested against EUID next.
					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempZNR = reader.ReadString();
						zNR = tempZNR;
						_set_zNR = true;
						// The names are refreshed only when another child exists; otherwise the
						// EUID test below sees endFlag false.
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempEUID = reader.ReadString();
						eUID = tempEUID;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "eUID");
					}
					if (decodeAllContent && endFlag) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return endFlag;
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			// Written only when flagged, matching its optional place in decodeContent; EUID below
			// is written in every case.
			if (_set_zNR) {
				encoder.encodeStartElement("ZNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string tempZNR = zNR;
				encoder.encodeChars(tempZNR);
				encoder.encodeEndElement();
			}

			encoder.encodeStartElement("EUID", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string tempEUID = eUID;
			encoder.encodeChars(tempEUID);
			encoder.encodeEndElement();
		}

		///<param name="reader"></param>
		///<param name="xbContext"></param>
		///<param name="isNilled"></param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			base.decodeNamespaces(reader);

			// Captured while the reader still sits on the start tag, before it moves onto the
			// attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrAvail = reader.MoveToFirstAttribute();
			while(attrAvail) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// xsi attributes and namespace declarations are skipped. Every other attribute
				// goes to decodeAttr, which here accepts none and returns false, so such
				// attributes pass without error.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				attrAvail = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		///<param name="elemDeclType"></param>
		///<param name="ignoreContent"></param>
		///<exception cref="XBException" />
		///<exception cref="XBOccurrencesException" />
		///<exception cref="XMLStreamException" />
		///<exception cref="XBEncodingException" />
		///<exception cref="XBIllegalArgumentException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBRestrictionViolatedException" />
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			base.encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent, only xsi:nil="true" is written, and neither ZNR nor EUID
			// appears.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
