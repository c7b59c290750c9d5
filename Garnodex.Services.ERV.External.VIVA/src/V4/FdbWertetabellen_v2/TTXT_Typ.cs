/*
 * Holds one entry built from three required text children, CDE, KAT and BESCHREIBUNG, in that
 * order, an optional FORMS child decoded as TTXT_Typ_FORMS, and one or more TEXT strings. decode
 * handles namespaces, attributes and nil, then decodeContent reads the children strictly in
 * sequence. It throws XBUnexpectedElementException when a child is out of place and
 * XBOccurrencesException when a required one is missing. encode mirrors this through
 * encodeContent, writing the same order and refusing an entry without TEXT items. The accessors
 * and both paths share the fields, so whatever decodeContent assigns is what encodeContent writes
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
    public class TTXT_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TTXT_Typ");
        protected bool elementEmpty;
        /// <summary>
        /// These three required text values have plain accessors that accept null; encodeContent
        /// writes them whatever they hold.
        /// </summary>
        protected System.String cDE;
        protected System.String kAT;
        protected System.String bESCHREIBUNG;
        /// <summary>
        /// Optional child; null means absent, and encodeContent then leaves out the FORMS element.
        /// </summary>
        protected TTXT_Typ_FORMS fORMS;
        /// <summary>
        /// Null until accessed or decoded; encodeContent needs at least one item in it.
        /// </summary>
        protected IList<System.String> tEXT;
        /// <summary>
        /// Child names in schema order: index 0 CDE, 1 KAT, 2 BESCHREIBUNG, 3 FORMS, 4 TEXT.
        /// decodeContent tests each index in that order, so these positions must match its steps.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "KAT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "BESCHREIBUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TEXT") };
        public System.String getCDE()
        {
            return cDE;
        }
        public void setCDE(System.String value)
        {
	        cDE = value;
        }
        public System.String CDE
        {
		get {
			return cDE;
		}
		set {
			cDE = value;
		}
        }
        public System.String getKAT()
        {
            return kAT;
        }
        public void setKAT(System.String value)
        {
	        kAT = value;
        }
        public System.String KAT
        {
		get {
			return kAT;
		}
		set {
			kAT = value;
		}
        }
        public System.String getBESCHREIBUNG()
        {
            return bESCHREIBUNG;
        }
        public void setBESCHREIBUNG(System.String value)
        {
	        bESCHREIBUNG = value;
        }
        public System.String BESCHREIBUNG
        {
		get {
			return bESCHREIBUNG;
		}
		set {
			bESCHREIBUNG = value;
		}
        }
        /// <summary>
        /// Throws XBException rather than returning null, so isSetFORMS is the check to use when
        /// FORMS may be absent.
        /// </summary>
        public TTXT_Typ_FORMS getFORMS()
        {
        	if (fORMS==null)
        	{
        	    throw new XBException("field fORMS not set");
        	}
            return fORMS;
        }
        public bool isSetFORMS()
        {
        	return fORMS!=null;
        }
        public void setFORMS(TTXT_Typ_FORMS value)
        {
	        fORMS = value;
        }
        /// <summary>
        /// The getter throws like getFORMS when unset; setting null removes FORMS from the encoded
        /// output.
        /// </summary>
        public TTXT_Typ_FORMS FORMS
        {
        	get
        	{
        		if (fORMS==null)
        		{
        		    throw new XBException("field fORMS not set");
        		}
		        return fORMS;
	        }
	        set
	        {
		        fORMS = value;
	        }
        }
        /// <summary>
        /// Lazy creation makes isSetTEXT true from this point, even with no strings added.
        /// </summary>
        public IList<System.String> getTEXT()
        {
            if (tEXT==null)
            {
                tEXT=new List<System.String>();
            }
            return tEXT;
        }
        public bool isSetTEXT()
        {
 	        return tEXT!=null;
        }
        public void unsetTEXT()
        {
 	        tEXT=null;
        }
        public IList<System.String> TEXT
        {
            get
            {
                if (tEXT==null)
                {
                    tEXT=new List<System.String>();
                }
                return tEXT;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                System.Boolean haveMoreContent;
                // A self-closing entry has none of the required children, so it ends at the
                // XBOccurrencesException(0) in the outer else.
                if (elementEmpty)
                {
                    haveMoreContent = false;
                }
                else
                {
                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (haveMoreContent) 
                {
                    System.String currChildLocalName = null;
                    System.String currChildNamespaceUri = null;
                    currChildLocalName = reader.LocalName;
                    currChildNamespaceUri = reader.NamespaceURI;
                    // Each required step either reads the matching child and advances, or fails. A
                    // child with another name gives XBUnexpectedElementException, and running out
                    // of children gives XBOccurrencesException naming the field. Example: CDE
                    // followed directly by BESCHREIBUNG fails at the KAT step, reporting
                    // BESCHREIBUNG as unexpected.
                    if ((haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currChildNamespaceUri, currChildLocalName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text content; the next child's name is
                        // cached only when moveToContentElement reports one.
                        System.String tmpvar= reader.ReadString();
                        cDE = tmpvar;
                        haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreContent) 
                        {
							       currChildLocalName = reader.LocalName;
							       currChildNamespaceUri = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (haveMoreContent) 
                        {
                            throw new XBUnexpectedElementException(currChildNamespaceUri, currChildLocalName);
                        }
                        throw new XBOccurrencesException(0, "cDE");
                    }
                    // Same pattern as CDE: KAT must come next and cannot be skipped.
                    if ((haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currChildNamespaceUri, currChildLocalName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String tmpvar= reader.ReadString();
                        kAT = tmpvar;
                        haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreContent) 
                        {
							       currChildLocalName = reader.LocalName;
							       currChildNamespaceUri = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (haveMoreContent) 
                        {
                            throw new XBUnexpectedElementException(currChildNamespaceUri, currChildLocalName);
                        }
                        throw new XBOccurrencesException(0, "kAT");
                    }
                    // BESCHREIBUNG is the last required text child before the optional FORMS.
                    if ((haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currChildNamespaceUri, currChildLocalName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String tmpvar= reader.ReadString();
                        bESCHREIBUNG = tmpvar;
                        haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreContent) 
                        {
							       currChildLocalName = reader.LocalName;
							       currChildNamespaceUri = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (haveMoreContent) 
                        {
                            throw new XBUnexpectedElementException(currChildNamespaceUri, currChildLocalName);
                        }
                        throw new XBOccurrencesException(0, "bESCHREIBUNG");
                    }
                    // There is no else branch, so a missing FORMS is accepted. fORMS is assigned
                    // only when the child is present; otherwise it keeps its current value, null
                    // on a new instance.
                    if ((haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], currChildNamespaceUri, currChildLocalName)))
                    {
                        fORMS = new TTXT_Typ_FORMS();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fORMS.decode(reader, xbContext, false, false);
                        haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreContent) 
                        {
							       currChildLocalName = reader.LocalName;
							       currChildNamespaceUri = reader.NamespaceURI;
                        }
                    }
                    System.Int32 totalOccurs = 0;
                    // Reaching this point replaces any earlier TEXT list, so items from a previous
                    // decode are not kept.
                    tEXT=new List<System.String>();
                    if (haveMoreContent)
                    {
                        // Collects consecutive TEXT children as strings. Example: CDE, KAT,
                        // BESCHREIBUNG, TEXT, TEXT yields two strings, leaves fORMS untouched and
                        // ends with haveMoreContent false.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], currChildNamespaceUri, currChildLocalName); currChildLocalName=reader.LocalName, currChildNamespaceUri=reader.NamespaceURI)
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            System.String tmpvar= reader.ReadString();
                            tEXT.Add(tmpvar);
                            totalOccurs++;
                            haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!haveMoreContent) 
                            {
                                break;
                            }
                        }
                    }
                    // At least one TEXT is required. None with no children left is reported as
                    // zero occurrences of tEXT; none followed by another element is reported as
                    // that unexpected element.
                    if ((totalOccurs < 1 && !haveMoreContent)) 
                    {
                        throw new XBOccurrencesException(totalOccurs, "tEXT");
                    }
                    if ((totalOccurs == 0 && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(currChildNamespaceUri, currChildLocalName);
                    }
                    // Anything left after the TEXT run is rejected, since decode asks for the
                    // whole content.
                    if ((decodeAllContent && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else 
                {
                    throw new XBOccurrencesException(0);
                }
                return haveMoreContent;
            }
            catch(XmlException err)
            {
                throw new XBException(err.ToString(),err);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // CDE, KAT and BESCHREIBUNG are written unconditionally and in schema order, whatever
            // the fields hold.
            encoder.encodeStartElement("CDE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            System.String tmpvar = cDE;
            encoder.encodeChars(tmpvar);
            encoder.encodeEndElement();
            encoder.encodeStartElement("KAT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            tmpvar = kAT;
            encoder.encodeChars(tmpvar);
            encoder.encodeEndElement();
            encoder.encodeStartElement("BESCHREIBUNG", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            tmpvar = bESCHREIBUNG;
            encoder.encodeChars(tmpvar);
            encoder.encodeEndElement();
            // FORMS is written only when set, with a null declared type so no xsi:type is added.
            if (fORMS!=null)
            {
                encoder.encodeStartElement("FORMS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                fORMS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // This check runs after the earlier elements have already gone to the encoder, so a
            // null or empty TEXT list throws with those elements already written. An empty list
            // reports a count of 0.
            if (tEXT == null || tEXT.Count < 1)
            {
                throw new XBOccurrencesException(tEXT == null ? 0 : tEXT.Count);
            }
            if (tEXT!=null)
            {
                foreach (System.String currItem in tEXT)
                {
                    encoder.encodeStartElement("TEXT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                    System.String tmpvar1 = currItem;
                    encoder.encodeChars(tmpvar1);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            // Taken before the attribute loop moves the reader; decodeContent turns a true value
            // into the missing-content exception.
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            for (System.Boolean attrsMoreFlag=reader.MoveToFirstAttribute(); attrsMoreFlag; attrsMoreFlag=reader.MoveToNextAttribute())
            {
                String attrText=reader.Value;
                String attrUri=reader.NamespaceURI;
                String attrLocal=reader.LocalName;
                String attrPrefix=reader.Prefix;
                // Schema-instance and namespace-declaration attributes are skipped; no other
                // attribute is used, because decodeAttr accepts none.
                if (((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attrLocal, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled entry must be empty; otherwise all five particles are decoded with trailing
            // elements rejected.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is added only when a declared type other than XSD_TYPE is given.
            if ((elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent only xsi:nil="true" is written, so the TEXT requirement in
            // encodeContent is not checked.
            if (ignoreContent) 
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else 
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
