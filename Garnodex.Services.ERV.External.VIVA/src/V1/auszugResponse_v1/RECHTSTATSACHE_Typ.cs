/*
 * Converts one XML element of the RECHTSTATSACHE_Typ schema type to an object and back; the object
 * holds an optional UNR attribute and a list of RTS_DKZ50 child elements. decode reads namespaces
 * and notes whether the element is empty. It then passes each attribute to decodeAttr and hands
 * the children to decodeContent, which builds the list by calling RTS_DKZ50_Typ.decode for each
 * matching child. encode writes namespaces, an xsi:type when needed, and the attributes, then
 * writes either xsi:nil or the children through encodeContent. The list must hold at least one
 * entry both when reading and when writing.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
public class RECHTSTATSACHE_Typ : XBComplexType {

    protected String uNR;
    /// <summary>
    /// Tracks whether UNR was given, so an absent attribute can be told apart from one holding a
    /// null string.
    /// </summary>
    protected bool   _set_uNR;

    /// <summary>
    /// Set by decode before it calls decodeContent, which reads it, so decodeContent relies on
    /// decode having run first on the same element.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Holds the qualified name that each child element must match to be read as an RTS_DKZ50
    /// entry.
    /// </summary>
    protected

        static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50")
        };
    
    /// <summary>
    /// Null means unset. The getter and property create an empty list on first access, so merely
    /// reading them makes isSetRTS_DKZ50 return true.
    /// </summary>
    protected IList<RTS_DKZ50_Typ> rTS_DKZ50   = null;


    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                             "RECHTSTATSACHE_Typ");

    /// <summary>
    /// Throws instead of returning a value when UNR was never set or was cleared.
    /// </summary>
    public String getUNR () {
        if (!_set_uNR)
           throw new XBException ("field uNR not set");

        return uNR;
    }

    public bool isSetUNR () {
        return _set_uNR;
    }

    public void setUNR (String value) {
        uNR = value;
        _set_uNR = true;
    }

    /// <summary>
    /// This parameterless overload only clears the flag; the old string stays in uNR, but getUNR
    /// and UNR then throw.
    /// </summary>
    public void setUNR () {
        _set_uNR = false;
    }

    public String UNR {
        get {
            if (!_set_uNR)
               throw new XBException ("field uNR not set");

            return uNR;
        }
        set {
            uNR = value;
            _set_uNR = true;
        }
    }

    public IList<RTS_DKZ50_Typ> getRTS_DKZ50 () {
        if (rTS_DKZ50 == null)
            rTS_DKZ50 = new List<RTS_DKZ50_Typ> ();

        return rTS_DKZ50;
    }

    public bool isSetRTS_DKZ50 () {
        return (rTS_DKZ50 != null);
    }

    public void unsetRTS_DKZ50 () {
        rTS_DKZ50 = null;
    }

    public IList<RTS_DKZ50_Typ> RTS_DKZ50 {
        get {
            if (rTS_DKZ50 == null)
                rTS_DKZ50 = new List<RTS_DKZ50_Typ> ();

            return rTS_DKZ50;
        }
    }

    // validates that properly set attrs were specified

    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
    }

    protected virtual bool decodeAttr (String name, String ns, String prefix,
                                       String text, bool[] _attrPresenceFlags,
                                       XBContext xbContext)
        {
        // The attribute is taken only when both its local name and its namespace match. Otherwise
        // the method returns false, and decode ignores that result, so other attributes are
        // skipped silently.
        if (name.CompareTo ("UNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            uNR = text;
            _set_uNR  = true;
            return true;
        }

        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
    {
        // Skips the attribute entirely while the flag is clear.
        if (_set_uNR) {
            String val = uNR;
            encoder.encodeAttr ("UNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
        }
    }

    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
                                          bool decodeAllContent) {
        try {

            int recCnt;

            // An empty element yields no content, which reaches the else branch and raises an
            // occurrence error with count 0.
            bool moreContent =
                (elementEmpty == false) ? XMLStreamHelper.moveToContentElement (reader) : false;

            if (moreContent) {
                String localName = null;
                String uri = null;

                localName = reader.LocalName;
                uri       = reader.NamespaceURI;

                recCnt = 0;

        //
        // Process FIELD: rTS_DKZ50
        //

                rTS_DKZ50 = new List<RTS_DKZ50_Typ> ();

                if (moreContent) {
                    // Consumes consecutive matching children and stops at the first child with a
                    // different name or at the end of the content.
                    while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0],
                                                       uri, localName)) {
                        RTS_DKZ50_Typ newVal = new RTS_DKZ50_Typ ();

                        xbContext.decodeSchemaLocationAttrs (reader);
                        newVal.decode (reader, xbContext, false,
                                       false);
                        rTS_DKZ50.Add (newVal);

                        ++recCnt;

                        moreContent = XMLStreamHelper.moveToContentElement (reader);
                        if (moreContent == false)
                            break;

                        localName = reader.LocalName;
                        uri       = reader.NamespaceURI;
                    }
                }

                // With zero matches and nothing left, the error reports count 0. With zero matches
                // and another element present, that element's name is reported instead.
                if (recCnt < 1 && moreContent == false)
                    throw new XBOccurrencesException (recCnt, "rTS_DKZ50");

                if (recCnt == 0 && moreContent)
                    throw new XBUnexpectedElementException (uri, localName);

                // decode passes true here, so any element left after the list is an error.
                if (decodeAllContent && moreContent)
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            else 
                throw new XBOccurrencesException (0);

            return moreContent;
        }
        catch (XmlException ex) {
            // Rewraps reader errors so callers only need to handle XBException.
            throw new XBException (ex.ToString (), ex);
        }
    }

    /// <summary>
    /// Throws when the list is null or empty, for example XBOccurrencesException(0) for an empty
    /// list, before anything is written.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
        // encode elements

    //
    // Process FIELD: rTS_DKZ50
    //

        if (rTS_DKZ50 == null ||
            rTS_DKZ50.Count < 1)
            throw new XBOccurrencesException ((rTS_DKZ50 == null) ?
                                              0 : rTS_DKZ50.Count);

        if (rTS_DKZ50 != null) {
            foreach (RTS_DKZ50_Typ encVal in rTS_DKZ50) {
                encoder.encodeStartElement ("RTS_DKZ50", _auszugResponse_v1.NS_URI,
                                            _auszugResponse_v1.NS_PREFIX);
                encVal.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext,
                                bool isNilled, bool hasDefault) {
        decodeNamespaces (reader);

        // Read while the reader is still on the element itself, before it moves onto the
        // attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

        // process attributes
        bool moreAttrs = reader.MoveToFirstAttribute();
        while (moreAttrs) {
            String text      = reader.Value;
            String nsURI     = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix    = reader.Prefix;

            // decode all attributes except XSI specific attrs

            if (nsURI.CompareTo (
                       "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                nsURI.CompareTo (
                       "http://www.w3.org/2000/xmlns/") != 0) {
                // Passes null presence flags, which validateAttrs does not use.
                decodeAttr (localName, nsURI, prefix, text, null, xbContext);
            }

            moreAttrs = reader.MoveToNextAttribute();
        }

        validateAttrs (null);

        // A nilled element must be empty. Content decoding is skipped, so rTS_DKZ50 keeps whatever
        // it held before.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
            return;
        }

        decodeContent( reader, xbContext, true);
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent) {

        encodeNamespaces (encoder);

        // If the declared type equals XSD_TYPE or is null, no xsi:type is written.
        if (elemDeclType != null && XSD_TYPE.equals (elemDeclType) == false)
            encoder.encodeXsiType (XSD_TYPE);

        encodeAttrs (encoder,xbContext);

        // Writes xsi:nil="true" and returns before encodeContent, so an empty list is allowed in
        // this case.
        if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }

        encodeContent (encoder,xbContext);
    }

}
}
