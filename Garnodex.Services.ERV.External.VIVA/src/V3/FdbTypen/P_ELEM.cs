/*
 * Binds a schema element whose content is zero or more text children, each read into and written
 * from a Text_ELEM. decode reads the attributes and records whether the element is empty, then
 * decodeContent collects consecutive text children into a list. An empty element leaves the list
 * untouched, and a null list is written as no children. The accessors create the list on demand,
 * so a null list and an empty one differ only in isSetText.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class P_ELEM : XBComplexType {

        // ////////////////////////////////////////////////////////////////
        // Instance Data
        // ////////////////////////////////////////////////////////////////
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","p_ELEM");
                    
        /// <summary>
        /// Holds the qualified name of the text child. decodeContent matches incoming elements
        /// against it.
        /// </summary>
        protected static object[] particleInfo = { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","text")
        };
            
        /// <summary>
        /// Set by decode and read by decodeContent, so decode must run first.
        /// </summary>
        protected bool elementEmpty;
        /**	Particle	**/
        // type: p_ELEM.text
		protected IList<Text_ELEM> text;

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
                // With no children there is nothing to read. The method returns false without
                // error, because zero text children is allowed here.
                if (elementEmpty) {
					foundSomeParticle = false;
				}
				else {
				    foundSomeParticle = XMLStreamHelper.moveToContentElement(reader);
				}
				if (foundSomeParticle)
				{
                    String elemLocalName = null;
                    String elemNs = null;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					int i;
					i = 0;
		       		{
		        		// A new list is made as soon as any child element exists, even one that is
		        		// not text.
		        		text = new List<Text_ELEM>();
		       		}
						if (foundSomeParticle)
						{
							// If the first child is not text, this loop never runs. text stays an
							// empty list, and the leftover check below then fails.
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
							{
								Text_ELEM temp = new Text_ELEM();
								xbContext.decodeSchemaLocationAttrs(reader);
								// Decoding the child with false for isNilled means its content is
								// always read.
								temp.decode(reader, xbContext, false, false);
								text.Add(temp);
								i++;
								// For example, with three text children the loop adds three items.
								// The fourth move finds the parent's end and breaks with
								// foundSomeParticle false.
								foundSomeParticle = XMLStreamHelper.moveToContentElement(reader);
								if (!foundSomeParticle) 
						           break;
								elemLocalName = reader.LocalName;
								elemNs = reader.NamespaceURI;
							}
						}
					// Any element left after the text run, such as a foreign first child, is
					// rejected when all content must be consumed.
					if (decodeAllContent && (foundSomeParticle))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						
					}
				}
				// With decodeAllContent set, a true result is impossible, since a leftover element
				// has already thrown.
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
			// A null list writes nothing, giving an element with no children. No minimum count is
			// enforced.
			if (this.text != null)
			{
				foreach (Text_ELEM text in this.text)
				{
					// Text_ELEM.encode writes only the inside of the element, so the text start
					// and end tags are added here.
					encoder.encodeStartElement("text", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					text.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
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
			for (bool found = reader.MoveToFirstAttribute();
				found == true;
				found = reader.MoveToNextAttribute())
			{
					  String value = reader.Value;
					  String attrNS = reader.NamespaceURI;
					  String attrName = reader.LocalName;
					  String prefix = reader.Prefix;
					  // Attributes in the xsi and xmlns namespaces are skipped. All others go to
					  // decodeAttr, which here accepts none and whose result is ignored.
					  if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					  (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					       decodeAttr(attrName, attrNS, prefix, value, null, xbContext);
					  }
			}
			validateAttrs(null);
			if (isNilled){
				// A nilled element must be empty, and its content is not decoded.
				XMLStreamHelper.assertEmptyElement(reader);
				}
			else{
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
				// ignoreContent replaces all content with xsi:nil="true".
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

        /// <summary>
        /// Creates the list when it is missing, so calling this makes isSetText true even if
        /// nothing is added.
        /// </summary>
        public IList<Text_ELEM> getText()
        {
            if (text == null)
            {
                text = new List<Text_ELEM>();
            }
            return text;
        }


        public bool isSetText()
        {
            return (text != null);
        }

        /// <summary>
        /// After this call encodeContent writes no text children.
        /// </summary>
        public void unsetText()
        {
            text = null;
        }

        /// <summary>
        /// Behaves like getText: it never throws and creates an empty list when none exists.
        /// </summary>
        public IList<Text_ELEM> Text
        {
            get {
  
                if (text == null)
                {
                    text = new List<Text_ELEM>();
                }
                return text; 
           }
        }
    }

 
}
