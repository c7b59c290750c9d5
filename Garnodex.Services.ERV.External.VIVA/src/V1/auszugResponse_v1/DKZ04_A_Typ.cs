/*
 * Binds a schema complex type to objects and back to XML: an optional VON string, an optional BIS
 * string and a repeated TEXT string list. Each optional scalar has a companion _set_ flag, which
 * the getters check, decodeContent sets and encodeContent reads to decide whether to write the
 * element. decode reads the start tag's namespaces and attributes, then hands the children to
 * decodeContent, which walks them in the fixed order VON, BIS, TEXT. encode writes namespaces, an
 * xsi:type when needed and the attributes, then either xsi:nil or the same three elements in that
 * order. The attribute hooks are empty and virtual so derived types can add attributes, and
 * createObject picks the concrete class from an xsi:type name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    public class DKZ04_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type; encode compares it with the declared element type to decide
        /// whether to write xsi:type, and createObject matches incoming names against it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ04_A_Typ");
        /// <summary>
        /// Expected child names, indexed by decodeContent: 0 is VON, 1 is BIS, 2 is TEXT; children
        /// are accepted only in this order.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VON"), 
                                  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BIS"), 
                                  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        
        /// <summary>
        /// Set by decode from the start tag before the attribute loop moves the reader; when true,
        /// decodeContent does not look for child elements at all.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Value and presence flag are kept apart, so an unset field can be told from one set to
        /// null; getVON and VON throw XBException while the flag is false.
        /// </summary>
        protected string vON;
        protected bool _set_vON = false;
        protected string bIS;
        protected bool _set_bIS = false;
        /// <summary>
        /// Null means no TEXT list exists; getTEXT, the TEXT property and decoding content that has
        /// a child element each replace null with a list.
        /// </summary>
        protected IList<string> tEXT;


        /// <summary>
        /// Maps an xsi:type name to an instance: null or this type's name gives a plain
        /// DKZ04_A_Typ, and the two derived names give FI_DKZ04_A_Typ or ZW_DKZ04_A_Typ. Any other
        /// name throws XBValidationException with the name in the message.
        /// </summary>
        public static DKZ04_A_Typ createObject(XBQualifiedName type)
        {
            if ((type == null) || type.equals(XSD_TYPE))
            {
                return new DKZ04_A_Typ();
            }
            else if(type.equals(Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.FI_DKZ04_A_Typ.XSD_TYPE))
            {
                return new Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.FI_DKZ04_A_Typ();
            }
            else if(type.equals(Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.ZW_DKZ04_A_Typ.XSD_TYPE))
            {
                return new Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.ZW_DKZ04_A_Typ();
            }
            else
            {
                throw new XBValidationException("unknown type:" + type);
            }
        }

        public String getVON()
        {
            if (!_set_vON)
            {
                throw new com.objsys.xbinder.runtime.XBException("field vON not set");
            }
            return vON;
        }
        
        public bool isSetVON()
        {
            return _set_vON;
        }
        
        public void setVON(String value)
        {
            this.vON = value;
            this._set_vON = true;
        }

        /// <summary>
        /// This overload takes no value and clears the presence flag while leaving the old string
        /// in the field, so getVON throws until setVON(value) or the VON setter runs again.
        /// </summary>
        public void setVON()
        {
            this._set_vON = false;
        }

        public String VON
        {
            get
            {
                if (!_set_vON)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field vON not set");
                }
                return vON;
            }
            set
            {
                this.vON = value;
                this._set_vON = true;
            }
        }

        public String getBIS()
        {
            if (!_set_bIS)
            {
                throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
            }
            return bIS;
        }
        
        public bool isSetBIS()
        {
            return _set_bIS;
        }
        
        public void setBIS(String value)
        {
            this.bIS = value;
            this._set_bIS = true;
        }

        /// <summary>
        /// Clears only the presence flag, like setVON(); encodeContent then omits BIS.
        /// </summary>
        public void setBIS()
        {
            this._set_bIS = false;
        }

        public String BIS
        {
            get
            {
                if (!_set_bIS)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
                }
                return bIS;
            }
            set
            {
                this.bIS = value;
                this._set_bIS = true;
            }
        }

        /// <summary>
        /// Creates the list on first call, so calling it makes isSetTEXT return true even if
        /// nothing is added; an empty list then encodes to no TEXT elements.
        /// </summary>
        public IList<string> getTEXT()
        {
            if (tEXT == null)
            {
                tEXT = new List<string>();
            }
            return tEXT;
        }

        public bool isSetTEXT()
        {
            return (tEXT != null);
        }

        /// <summary>
        /// After this, isSetTEXT is false and encodeContent writes no TEXT elements; the next
        /// getTEXT starts a fresh empty list.
        /// </summary>
        public void unsetTEXT()
        {
            this.tEXT = null;
        }

        public IList<string> TEXT
        {
            get
            {
                if (tEXT == null)
                {
                    tEXT = new List<string>();
                }
                return tEXT;
            }
        }

        
        /// <summary>
        /// The type has no attributes of its own, so the three attribute hooks do nothing here and
        /// exist to be overridden; decodeAttr returns false to report that it did not claim the
        /// attribute.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        
        }
        
        /// <summary>
        /// Returns true when the reader is left on a child element that VON, BIS and TEXT did not
        /// consume. With decodeAllContent true that leftover throws instead; with false the caller
        /// decides.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try
            {
                // decode composite content
                bool prevOpen;
                if (elementEmpty)
                {
                    prevOpen = false;
                }
                else
                {
                    prevOpen = XMLStreamHelper.moveToContentElement(reader);
                }

                // Example: <VON>a</VON><TEXT>x</TEXT><TEXT>y</TEXT> sets VON to a, leaves BIS
                // unset and fills TEXT with x and y. With BIS before VON, the VON test fails and
                // BIS is read, then the TEXT loop sees VON and does not run, so the leftover VON
                // element is reported as unexpected.
                if (prevOpen)
                {
                    String LocalName = null;
                    String URI = null;

                    LocalName = (String)reader.LocalName;
                    URI = (String)reader.NamespaceURI;

                    if (prevOpen && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), URI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text and moves past it, so the following
                        // moveToContentElement looks at the next sibling.
                        String val = reader.ReadString();
                        vON = val;
                        _set_vON = true;

                        prevOpen = XMLStreamHelper.moveToContentElement(reader);
                        if (prevOpen) {
                            LocalName = (String)reader.LocalName;
                            URI = (String)reader.NamespaceURI;
                        }
                    }

                    if (prevOpen && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), URI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        bIS = val;
                        _set_bIS = true;

                        prevOpen = XMLStreamHelper.moveToContentElement(reader);
                        if (prevOpen) {
                            LocalName = (String)reader.LocalName;
                            URI = (String)reader.NamespaceURI;
                        }
                    }

                    // A new list replaces any earlier one, so once a child element is present
                    // isSetTEXT becomes true, even with zero TEXT children.
                    tEXT = new List<string>();
                    if (prevOpen) {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), URI, LocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String val = reader.ReadString();
                            tEXT.Add(val);

                            prevOpen = XMLStreamHelper.moveToContentElement(reader);
                            // Leaves the loop when no further child element follows, with prevOpen
                            // false, so the unexpected-element check below does not fire.
                            if (prevOpen==false) {
                                break;
                            }
                            LocalName = (String)reader.LocalName;
                            URI = (String)reader.NamespaceURI;
                        }
                    }
                }

				if (decodeAllContent && prevOpen)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				
				return prevOpen;
			}
			catch (System.Xml.XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
        }
        
        /// <summary>
        /// Writes children in the same VON, BIS, TEXT order that decodeContent accepts, skipping
        /// unset scalars and a null list.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            
if (this._set_vON)
            {
encoder.encodeStartElement("VON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
{
	string val = this.vON;
	encoder.encodeChars(val);
}
encoder.encodeEndElement();
            }
if (this._set_bIS)
            {
encoder.encodeStartElement("BIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
{
	string val = this.bIS;
	encoder.encodeChars(val);
}
encoder.encodeEndElement();
            }
if (this.tEXT != null)
            {
foreach (string val in tEXT) {
	encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
	{
		string val2 = val;
		encoder.encodeChars(val2);
	}
	encoder.encodeEndElement();
}
            }
        }
        
            	/// <summary>
            	/// Reads one element of this type: namespaces first, then the empty-element flag
            	/// while the reader is still on the start tag, then attributes, then content.
            	/// </summary>
            	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            		    base.decodeNamespaces(reader);
    		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute())
            {
                string attrValue = (string)reader.Value;
                string attrNameSpace = (string)reader.NamespaceURI;
                string attrLocalName = (string)reader.LocalName;
                string attrPrefix = (string)reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type,
                // xsi:nil and namespace declarations, are not passed to decodeAttr. The result of
                // decodeAttr is not checked, so an unclaimed attribute is skipped without error.
                if (!((attrNameSpace.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) == 0 ||
                      (attrNameSpace.CompareTo("http://www.w3.org/2000/xmlns/")) == 0))
                {
                    decodeAttr(attrLocalName,attrNameSpace,attrPrefix,attrValue,null,xbContext);
                }
            }
            validateAttrs(null);
            
            // Check for the xsi:nil attribute
            if(isNilled)  // skip content and the end tag
            {
                // decodeContent is not run for a nilled element, so VON, BIS and TEXT keep their
                // current state.
                XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any child left after the TEXT run an error.
			decodeContent(reader,xbContext,true);
        }
        
        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
        /// createObject reads that name back. Attributes are emitted before content or xsi:nil.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
		    base.encodeNamespaces(encoder);
            
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            
            encodeAttrs(encoder, xbContext);
            
            // With ignoreContent the element is marked xsi:nil and no children are written, though
            // the attributes from encodeAttrs are already out.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
