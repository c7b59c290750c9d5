/*
 * Converts an XML complex type whose only content is one required choice element, held as a
 * KEY_FUN_Typ_1, to and from XML. decode reads the start tag's namespaces and attributes and
 * records whether the element is empty. It then calls decodeContent, which hands the child element
 * to KEY_FUN_Typ_1.decode and rejects anything that follows it. encode writes namespaces, an
 * optional xsi:type, and then either xsi:nil or the child through encodeContent. The caller opens
 * and closes the surrounding element; these methods write only its attributes and content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Exception = System.Exception;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class KEY_FUN_Typ : XBComplexType
	{
		/// <summary>
		/// Compared in encode with the declared element type; only a mismatch makes the output
		/// carry an explicit xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_FUN_Typ");
		protected static Object[] particleInfo = new Object[] {};

		/// <summary>
		/// Set by decode from the start tag before decodeContent runs, so an empty element such as
		/// &lt;X/&gt; makes decodeContent skip reading and fail with an occurrences error.
		/// </summary>
		protected bool		elementEmpty;
		protected KEY_FUN_Typ_1		kEY_FUN_Typ_1;


		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public KEY_FUN_Typ_1 getKEY_FUN_Typ_1() {
			if (this.kEY_FUN_Typ_1 == null) {
				 throw new XBException ("field kEY_FUN_Typ_1 not set");
			}
			return this.kEY_FUN_Typ_1;
		}

		public bool isSetKEY_FUN_Typ_1() {
			return (this.kEY_FUN_Typ_1 != null);
		}

		public void setKEY_FUN_Typ_1(KEY_FUN_Typ_1 value) {
			this.kEY_FUN_Typ_1 = value;
		}

		public KEY_FUN_Typ_1 KEY_FUN_Typ_1
		{
			get { return getKEY_FUN_Typ_1 (); }
			set { setKEY_FUN_Typ_1 (value); }
		}



		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{
		}

		protected virtual Boolean decodeAttr (String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

		/// <summary>
		/// Returns whether a node is left after the child. With decodeAllContent true, any leftover
		/// element throws, so in
		/// &lt;X&gt;&lt;PNR&gt;1&lt;/PNR&gt;&lt;PNR&gt;2&lt;/PNR&gt;&lt;/X&gt; the second PNR
		/// raises an unexpected-element error.
		/// </summary>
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

					if (curNodeAvailable
						&& Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Typ_1.acceptsElem (nsURI, localName)) {
						kEY_FUN_Typ_1 = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Typ_1 ();
						kEY_FUN_Typ_1.decode(reader, xbContext);
						curNodeAvailable = !XMLStreamHelper.isEndContent(reader);
					}
					else {
						if (curNodeAvailable) throw new XBUnexpectedElementException (nsURI, localName);
						else throw new XBOccurrencesException (0, "kEY_FUN_Typ_1");
					}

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
			if (this.kEY_FUN_Typ_1 == null) {
				throw new XBException ("field kEY_FUN_Typ_1 not set");
			}
			this.kEY_FUN_Typ_1.encode (encoder, xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Attributes in the xsi and xmlns namespaces are skipped. All others go to decodeAttr,
			// which here returns false and whose result is discarded, so they are ignored without
			// error.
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

			// A nilled element must have no content; assertEmptyElement checks that instead of
			// decoding the required child.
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

			// With ignoreContent, the element is marked xsi:nil="true" and the child is not
			// written, so an unset child does not throw on this path.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
