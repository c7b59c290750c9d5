/*
 * Converts a complex type made of a required KEY element followed by a required choice between RTS
 * and RTS_LOESCHUNG, held in KEY_RTS_Typ and RECHTSTATSACHE_Typ_2. decode reads namespaces and
 * attributes from the start tag and records whether the element is empty. decodeContent then walks
 * the children in schema order: KEY first, then the choice group, then a check that nothing else
 * follows. encode writes namespaces, an optional xsi:type, and then either xsi:nil or both parts
 * in the same order. The caller writes this element's own start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Exception = System.Exception;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class RECHTSTATSACHE_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Typ");
		/// <summary>
		/// Only KEY is listed here; the choice group's element names sit in RECHTSTATSACHE_Typ_2
		/// and are tested through its acceptsElem.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY") };

		protected bool		elementEmpty;
		protected KEY_RTS_Typ		kEY;
		protected RECHTSTATSACHE_Typ_2		rECHTSTATSACHE_Typ_2;


		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public KEY_RTS_Typ getKEY() {
			if (this.kEY == null) {
				 throw new XBException ("field kEY not set");
			}
			return this.kEY;
		}

		public bool isSetKEY() {
			return (this.kEY != null);
		}

		public void setKEY(KEY_RTS_Typ value) {
			this.kEY = value;
		}

		public KEY_RTS_Typ KEY
		{
			get { return getKEY (); }
			set { setKEY (value); }
		}


		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public RECHTSTATSACHE_Typ_2 getRECHTSTATSACHE_Typ_2() {
			if (this.rECHTSTATSACHE_Typ_2 == null) {
				 throw new XBException ("field rECHTSTATSACHE_Typ_2 not set");
			}
			return this.rECHTSTATSACHE_Typ_2;
		}

		public bool isSetRECHTSTATSACHE_Typ_2() {
			return (this.rECHTSTATSACHE_Typ_2 != null);
		}

		public void setRECHTSTATSACHE_Typ_2(RECHTSTATSACHE_Typ_2 value) {
			this.rECHTSTATSACHE_Typ_2 = value;
		}

		public RECHTSTATSACHE_Typ_2 RECHTSTATSACHE_Typ_2
		{
			get { return getRECHTSTATSACHE_Typ_2 (); }
			set { setRECHTSTATSACHE_Typ_2 (value); }
		}



		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{
		}

		protected virtual Boolean decodeAttr (String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

		protected virtual Boolean decodeContent (XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				Boolean curNodeAvailable;

				if (elementEmpty) {
					curNodeAvailable = false;
				}
				else {
					curNodeAvailable = XMLStreamHelper.moveToContentElement (reader);
				}

				if (curNodeAvailable)
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;

					// KEY must come first. Because curNodeAvailable is already true in this
					// branch, any other first element raises an unexpected-element error rather
					// than an occurrences error.
					if (curNodeAvailable && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], nsURI, localName)) {
						kEY = new KEY_RTS_Typ ();
						xbContext.decodeSchemaLocationAttrs (reader);
						kEY.decode (reader, xbContext, false, false);
						// After KEY, the reader is moved to the next content element and the saved
						// names are refreshed, so the choice test below sees the element after KEY
						// rather than KEY itself.
						curNodeAvailable = XMLStreamHelper.moveToContentElement (reader);
						if (curNodeAvailable) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else {
						if (curNodeAvailable) throw new XBUnexpectedElementException (nsURI, localName);
						else throw new XBOccurrencesException (0, "kEY");
					}

					// If KEY was the last child, curNodeAvailable is false here and the
					// occurrences error names the choice group; for <R><KEY>1</KEY></R> that is
					// rECHTSTATSACHE_Typ_2.
					if (curNodeAvailable
						&& Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Typ_2.acceptsElem (nsURI, localName)) {
						rECHTSTATSACHE_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Typ_2 ();
						rECHTSTATSACHE_Typ_2.decode(reader, xbContext);
						curNodeAvailable = !XMLStreamHelper.isEndContent(reader);
					}
					else {
						if (curNodeAvailable) throw new XBUnexpectedElementException (nsURI, localName);
						else throw new XBOccurrencesException (0, "rECHTSTATSACHE_Typ_2");
					}

					// With decodeAllContent true, any element after the choice group is rejected,
					// for example a second RTS.
					if (decodeAllContent && curNodeAvailable) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return(curNodeAvailable);
			}
			catch (XmlException e) {
				throw new XBException (e.ToString (), (Exception)e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY is written before the choice group is checked, so if only the choice is unset,
			// the encoder already holds the KEY element when the exception is thrown.
			if (this.kEY == null) {
				throw new XBException ("field kEY not set");
			}
			// This type opens and closes the KEY element itself and lets kEY.encode fill it,
			// passing no declared type and no nil.
			encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.kEY.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();

			if (this.rECHTSTATSACHE_Typ_2 == null) {
				throw new XBException ("field rECHTSTATSACHE_Typ_2 not set");
			}
			this.rECHTSTATSACHE_Typ_2.encode (encoder, xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (Boolean i = reader.MoveToFirstAttribute(); i; i = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String nsURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;

				if (nsURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& nsURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0){
					decodeAttr (localName, nsURI, prefix, value, null,  xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element is only checked to be empty. Otherwise decodeContent runs with
			// decodeAllContent true, so trailing children are errors.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement (reader);
			} 
			else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces (encoder);

			if (elemDeclType != null  &&  !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}

			encodeAttrs (encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
