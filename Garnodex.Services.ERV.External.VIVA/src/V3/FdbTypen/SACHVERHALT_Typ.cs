/*
 * Binds a schema type whose whole content is a single model group, SACHVERHALT_Typ_1, which holds
 * either lines or a container. decode reads the attributes and records emptiness, then
 * decodeContent checks that the first child starts the group and lets the group object read the
 * rest. Encoding writes namespaces, an optional xsi:type and attributes, then delegates all
 * content to the group object, which must have been set. The group field is the only content
 * state, and the getter throws while it is null.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class SACHVERHALT_Typ : XBComplexType {

        // ////////////////////////////////////////////////////////////////
        // Instance Data
        // ////////////////////////////////////////////////////////////////

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SACHVERHALT_Typ");

        /// <summary>
        /// Empty because the type has no child elements of its own. Element matching is done
        /// through SACHVERHALT_Typ_1.acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object[0];

        /// <summary>
        /// Set by decode before decodeContent reads it.
        /// </summary>
        protected bool elementEmpty;
        /**	Choice Group	**/
        // type: SACHVERHALT_Typ_1
        protected SACHVERHALT_Typ_1 sACHVERHALT_Typ_1;

		// ////////////////////////////////////////////////////////////////
		// validateAttrs
		// ////////////////////////////////////////////////////////////////
		protected virtual void validateAttrs(
			bool[] _attrPresenceFlags)
		{
		}

		// ////////////////////////////////////////////////////////////////
		// decodeAttr
		// ////////////////////////////////////////////////////////////////
		protected virtual bool decodeAttr(string name, string ns,
			string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		// ////////////////////////////////////////////////////////////////
		// encodeAttrs
		// ////////////////////////////////////////////////////////////////
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		// ////////////////////////////////////////////////////////////////
		// decodeContent
		// ////////////////////////////////////////////////////////////////
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool foundSomeParticle;
				// An empty element is not read further and falls to the zero-occurrence error
				// below, since the group is required.
				if (elementEmpty) {
					foundSomeParticle = false;
				}
				else {
					foundSomeParticle = XMLStreamHelper.moveToContentElement(reader);
				}

				if (foundSomeParticle)
				{
					String elemLocalName;
					String elemNs;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					// acceptsElem accepts the names ZEILE and container. The group's decode needs
					// the reader already on one of them.
					if (foundSomeParticle && SACHVERHALT_Typ_1.acceptsElem(elemNs, elemLocalName))
					{
						sACHVERHALT_Typ_1 = new SACHVERHALT_Typ_1();
						// The group's decode reads all of its elements and leaves the reader on
						// whatever follows them.
						sACHVERHALT_Typ_1.decode(reader, xbContext);
						// If the reader has not reached the end of this element's content,
						// something is left after the group.
						foundSomeParticle = !XMLStreamHelper.isEndContent(reader);
					} else {
						if (foundSomeParticle) {
							throw new XBUnexpectedElementException(elemNs, elemLocalName);
						}
						throw new XBOccurrencesException(0, "sACHVERHALT_Typ_1");
					}
					// With decodeAllContent, anything following the group is rejected as
					// unexpected.
					if (decodeAllContent && (foundSomeParticle)) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An element with no children is missing its required group.
					throw new XBOccurrencesException(0);
				}
				// When decodeAllContent is true, the result is false whenever the method returns
				// normally.
				return foundSomeParticle;
			}
			catch (System.Xml.XmlException e) {
			    throw new XBException(e.ToString(), e);
			}
		}

		// ////////////////////////////////////////////////////////////////
		// encodeContent
		// ////////////////////////////////////////////////////////////////
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding needs a group. A never-set group and one set to null both fail here.
			if (sACHVERHALT_Typ_1 == null)
			{
				throw new XBException("field sACHVERHALT_Typ_1 not set");
			}
			// The group writes its own ZEILE or container elements directly, with no wrapper
			// element between them and this element.
			sACHVERHALT_Typ_1.encode(encoder, xbContext);
		}

		// ////////////////////////////////////////////////////////////////
		// decode
		// ////////////////////////////////////////////////////////////////
		public virtual void decode(
			System.Xml.XmlTextReader reader, 
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Attributes outside the xsi and xmlns namespaces are passed to decodeAttr. It accepts
			// none here, and its result is ignored.
			for (bool found = reader.MoveToFirstAttribute();
				found == true;
				found = reader.MoveToNextAttribute())
			{
					  String value = reader.Value;
					  String attrNS = reader.NamespaceURI;
					  String attrName = reader.LocalName;
					  String prefix = reader.Prefix;
					  if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					  (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					       decodeAttr(attrName, attrNS, prefix, value, null, xbContext);
					  }
			}
			validateAttrs(null);
			if (isNilled){
				// A nilled element must be empty, so content decoding is skipped.
				XMLStreamHelper.assertEmptyElement(reader);
				}
			else{
				// true demands that nothing remain after the group.
				decodeContent(reader, xbContext, true);
			}
		}

		// ////////////////////////////////////////////////////////////////
		// encode
		// ////////////////////////////////////////////////////////////////
		public virtual void encode(
			XBXmlEncoder encoder, 
			XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
					encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// ignoreContent writes xsi:nil="true" instead of the group.
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

        // ////////////////////////////////////////////////////////////////
        // Member access methods
        // ////////////////////////////////////////////////////////////////

        public SACHVERHALT_Typ_1 getSACHVERHALT_Typ_1()
        {
            // Unlike the ZEILE accessors in the group, this never creates a value. It throws while
            // the group is unset.
            if (sACHVERHALT_Typ_1 == null)
            {
                throw new XBException("field sACHVERHALT_Typ_1 not set");
            }
            return sACHVERHALT_Typ_1;
        }

        public bool isSetSACHVERHALT_Typ_1()
        {
            return (sACHVERHALT_Typ_1 != null);
        }

        public void setSACHVERHALT_Typ_1(SACHVERHALT_Typ_1 value)
        {
            // Passing null is accepted and makes isSetSACHVERHALT_Typ_1 false again.
            sACHVERHALT_Typ_1 = value;
        }

        public SACHVERHALT_Typ_1 SACHVERHALT_Typ_1
        {
            set {
                sACHVERHALT_Typ_1 = value;
           }
            // Throws like getSACHVERHALT_Typ_1 when nothing is set, so check
            // isSetSACHVERHALT_Typ_1 first.
            get {

                if (sACHVERHALT_Typ_1 == null)
                {
                    throw new XBException("field sACHVERHALT_Typ_1 not set");
                }
                return sACHVERHALT_Typ_1;
           }
        }
    }
}
