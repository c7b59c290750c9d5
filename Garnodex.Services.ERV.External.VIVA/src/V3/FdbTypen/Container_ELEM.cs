/*
 * Binds a schema element whose content is one or more p children, each read into and written from
 * a P_ELEM. decode reads and checks the element's attributes, records whether the element is
 * empty, then hands off to decodeContent. decodeContent relies on that flag, so it must run after
 * decode has set it. _whichField records whether the p list has been chosen, and encodeContent
 * refuses to write anything until decode or getP has chosen it. encode writes namespaces, an
 * optional xsi:type and attributes, then either xsi:nil or the p children.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class Container_ELEM : XBComplexType {
        
        // ////////////////////////////////////////////////////////////////
        // Types
        // ////////////////////////////////////////////////////////////////
        
        public enum Choice
        {
           /// <summary>
           /// None is the enum's default value, so a new instance starts here and cannot be encoded
           /// until p is selected.
           /// </summary>
           None, 
           p
        }
            
        // ////////////////////////////////////////////////////////////////
        // Instance Data
        // ////////////////////////////////////////////////////////////////
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","container_ELEM");
        
        /**	Particle	**/
        protected static object[] particleInfo = { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","p")
        };
            
        /// <summary>
        /// Set to p by decode or getP, and reset to None by unsetP. It governs both encoding and
        /// the accessors.
        /// </summary>
        protected Choice _whichField;
        /// <summary>
        /// Written by decode before decodeContent runs, and read only by decodeContent.
        /// </summary>
        protected bool elementEmpty;
        /**	Choice Group	**/
        // type: container_ELEM.Choice
        // type: p_ELEM

        protected IList<P_ELEM> p;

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
				// An empty element has no children, so the reader is not moved and the method
				// falls through to the zero-occurrence error below.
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
					// The first child must be p. Any other name fails at once rather than being
					// skipped.
					if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
					{
						int i;
						i = 0;
			       		{
			        		// A fresh list replaces anything left by an earlier decode or by getP,
			        		// so a second decode does not add to old items.
			        		p = new List<P_ELEM>();
			       		}
						// For example, with two p children followed by the parent's end, the loop
						// runs twice and p ends with 2 items. The third move then finds no element
						// and exits through the break.
						do 
						{ // repeating content
						    P_ELEM temp = new P_ELEM();
						    xbContext.decodeSchemaLocationAttrs(reader);
						    temp.decode(reader, xbContext, false, false);
							p.Add(temp);
							_whichField = Choice.p;
						    i++;

						    // A false result means the parent's content has ended. That ends the
						    // loop before the name check, which would otherwise read a stale node.
						    foundSomeParticle = XMLStreamHelper.moveToContentElement(reader);
						    if (!foundSomeParticle) 
						        break;
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						} while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName));
					} else {
						throw new XBException("Unexpected element: " +
							XBQualifiedName.toString(elemNs, elemLocalName));
					}
					// A remaining element that is not p is an error only when the caller asked for
					// all content to be consumed, as decode does.
					if (decodeAllContent && (foundSomeParticle)) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Zero p children breaks the at-least-one rule, and 0 is the count that was
					// found.
					throw new XBOccurrencesException(0); 
				}
				// When decodeAllContent is true, this can only be false, since any leftover
				// element has already thrown.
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
			if (_whichField == Choice.None) {
				throw new XBException("no field set in choice group");
			}
			switch (_whichField) {
			 case Choice.p:
				// The count check rejects an empty list as well as a null one, and the exception
				// carries the actual count, 0 in both cases.
				if ((p == null) || ((uint)p.Count < 1)) {
					throw new XBOccurrencesException(
						(p == null) ? 0 : p.Count);
				}
				if (p != null)
				{
					foreach (P_ELEM pElem in p)
					{
						// P_ELEM.encode writes only the inside of the element, so the wrapping p
						// start and end tags are written here.
						encoder.encodeStartElement("p", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						     pElem.encode(encoder, xbContext, null, false);
						     encoder.encodeEndElement();
					}
				}
				break;
			default:
				throw new XBException("no field set for choice group");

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
			// Namespace declarations are read before the attributes so that prefixes resolve, and
			// the empty flag is captured before the reader moves onto attributes.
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
					  // Attributes in the xsi and xmlns namespaces belong to the schema machinery,
					  // not to this type. All other attributes go to decodeAttr.
					  if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					  (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					       // decodeAttr here declares no attributes and returns false. The result
					       // is ignored, so an unknown attribute does not stop decoding.
					       decodeAttr(attrName, attrNS, prefix, value, null, xbContext);
					  }
			}
			validateAttrs(null);
			if (isNilled){
				// A nilled element must have no content, so the content is not decoded.
				XMLStreamHelper.assertEmptyElement(reader);
				}
			else{
				// true makes decodeContent throw if any element is left after the p children.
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
				// With ignoreContent, xsi:nil="true" is written and the content is omitted
				// entirely.
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

        // ////////////////////////////////////////////////////////////////
        // Member access methods
        // ////////////////////////////////////////////////////////////////
        
        public Choice getWhichField()
        {
            return _whichField;
        }

        public IList<P_ELEM> getP()
        {
            // Selecting p by reading it: if p was not chosen, a new empty list is made and p
            // becomes the choice. Otherwise the existing list is returned.
            if (_whichField != Choice.p)
            {
				p = new List<P_ELEM>();
                _whichField = Choice.p;
            }
            return p;
        }

        public bool isSetP()
        {
            return (_whichField == Choice.p);
        }

        /// <summary>
        /// Clears both the list and the choice, so encodeContent will throw until p is set again.
        /// </summary>
        public void unsetP()
        {
            p = null;
            _whichField = Choice.None;
        }
   
   
        public IList<P_ELEM> P
        {
            get {
  
                // Unlike getP, this property never selects p. It throws when p is not the current
                // choice.
                if (_whichField != Choice.p)
                {
                    throw new XBException("field p not set");
                }
                if (_whichField != Choice.p)
                {
                    p = new List<P_ELEM>();
                    _whichField = Choice.p;
                }
                return p; 
           }
        }
    }
}
