/*
 * Maps two XML complex types to C# objects and back: a record of fourteen text-valued child
 * elements, and a container holding a repeating list of those records. Reading goes through
 * decode, which records whether the element is empty, walks its attributes, then calls
 * decodeContent to pull the children in schema order. Writing goes through encode, which emits
 * namespaces, an optional xsi:type and either xsi:nil or the children via encodeContent. The
 * container's decodeContent calls decode on a new record for each matching child, and its
 * encodeContent calls encode on each stored record. Both types depend on decode setting
 * elementEmpty before decodeContent reads it.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
/// <summary>
/// Holds one record's fourteen child values as plain strings; decode fills them from the reader,
/// and encodeContent writes them back in the same fixed order that decodeContent expects.
/// </summary>
public class URKT_MULTI_Typ : XBComplexType

{
    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent does not look for children
    /// at all and reports the missing content as an occurrences error.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Each field holds the text of one child element exactly as XmlTextReader.ReadString returned
    /// it, with no parsing or conversion; it stays null until set or decoded.
    /// </summary>
    protected string cDE;
    protected string zLNRVON;
    protected string zLNRBIS;
    protected string iNKLLETZTEZEILE;
    protected string tXTZUS;
    protected string aBSCDE;
    protected string nAME;
    protected string dATGEB;
    protected string aDR;
    protected string rTS;
    protected string fORM;
    protected string aUSLHG;
    protected string aUSLFN;
    protected string bEHOERDE;
    /// <summary>
    /// The get/set method pair and the property of the same name share one backing field, so a
    /// value written through either is seen by both.
    /// </summary>
    public string getCDE()
    {
        return cDE;
    }
    public void setCDE(string value)
    {
        this.cDE = value;
    }
    public String CDE
    {
        get { return this.cDE; }
        set { this.cDE = value; }
    }
    
    public string getZLNRVON()
    {
        return zLNRVON;
    }
    public void setZLNRVON(string value)
    {
        this.zLNRVON = value;
    }
    public String ZLNRVON
    {
        get { return this.zLNRVON; }
        set { this.zLNRVON = value; }
    }
    
    public string getZLNRBIS()
    {
        return zLNRBIS;
    }
    public void setZLNRBIS(string value)
    {
        this.zLNRBIS = value;
    }
    public String ZLNRBIS
    {
        get { return this.zLNRBIS; }
        set { this.zLNRBIS = value; }
    }
    
    public string getINKLLETZTEZEILE()
    {
        return iNKLLETZTEZEILE;
    }
    public void setINKLLETZTEZEILE(string value)
    {
        this.iNKLLETZTEZEILE = value;
    }
    public String INKLLETZTEZEILE
    {
        get { return this.iNKLLETZTEZEILE; }
        set { this.iNKLLETZTEZEILE = value; }
    }
    
    public string getTXTZUS()
    {
        return tXTZUS;
    }
    public void setTXTZUS(string value)
    {
        this.tXTZUS = value;
    }
    public String TXTZUS
    {
        get { return this.tXTZUS; }
        set { this.tXTZUS = value; }
    }
    
    public string getABSCDE()
    {
        return aBSCDE;
    }
    public void setABSCDE(string value)
    {
        this.aBSCDE = value;
    }
    public String ABSCDE
    {
        get { return this.aBSCDE; }
        set { this.aBSCDE = value; }
    }
    
    public string getNAME()
    {
        return nAME;
    }
    public void setNAME(string value)
    {
        this.nAME = value;
    }
    public String NAME
    {
        get { return this.nAME; }
        set { this.nAME = value; }
    }
    
    public string getDATGEB()
    {
        return dATGEB;
    }
    public void setDATGEB(string value)
    {
        this.dATGEB = value;
    }
    public String DATGEB
    {
        get { return this.dATGEB; }
        set { this.dATGEB = value; }
    }
    
    public string getADR()
    {
        return aDR;
    }
    public void setADR(string value)
    {
        this.aDR = value;
    }
    public String ADR
    {
        get { return this.aDR; }
        set { this.aDR = value; }
    }
    
    public string getRTS()
    {
        return rTS;
    }
    public void setRTS(string value)
    {
        this.rTS = value;
    }
    public String RTS
    {
        get { return this.rTS; }
        set { this.rTS = value; }
    }
    
    public string getFORM()
    {
        return fORM;
    }
    public void setFORM(string value)
    {
        this.fORM = value;
    }
    public String FORM
    {
        get { return this.fORM; }
        set { this.fORM = value; }
    }
    
    public string getAUSLHG()
    {
        return aUSLHG;
    }
    public void setAUSLHG(string value)
    {
        this.aUSLHG = value;
    }
    public String AUSLHG
    {
        get { return this.aUSLHG; }
        set { this.aUSLHG = value; }
    }
    
    public string getAUSLFN()
    {
        return aUSLFN;
    }
    public void setAUSLFN(string value)
    {
        this.aUSLFN = value;
    }
    public String AUSLFN
    {
        get { return this.aUSLFN; }
        set { this.aUSLFN = value; }
    }
    
    public string getBEHOERDE()
    {
        return bEHOERDE;
    }
    public void setBEHOERDE(string value)
    {
        this.bEHOERDE = value;
    }
    public String BEHOERDE
    {
        get { return this.bEHOERDE; }
        set { this.bEHOERDE = value; }
    }
    

    /// <summary>
    /// Compared by encode against the declared element type to decide whether an explicit xsi:type
    /// must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "URKT_MULTI_Typ");

    /// <summary>
    /// Position in this array is the decoding order: decodeContent checks index 0 through 13 one
    /// after another, so reordering entries changes which child name is expected at each step.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ZLNRVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ZLNRBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "INKLLETZTEZEILE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TXTZUS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ABSCDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "DATGEB"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ADR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "RTS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORM"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "AUSLHG"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "AUSLFN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "BEHOERDE")
    }; 



    /// <summary>
    /// No attributes are declared, so there is nothing to check; decode calls this with null flags,
    /// so an override must accept null.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags){}

    /// <summary>
    /// Returns false for every attribute; decode ignores the result, so attributes outside the xsi
    /// and xmlns namespaces are passed here and then dropped.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, 
        String text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext){}

    /// <summary>
    /// Reads the fourteen children as a strict sequence in which each is required exactly once; any
    /// mismatch or early end throws, and the result tells the caller whether the reader still sits
    /// on a further element.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
        bool decodeAllContent) 
    {
        try {
    
                bool moreTokens;

            // A self-closing element has no children to move to, so the scan is skipped and the
            // missing first child is reported at the final else.
            if (elementEmpty) {
                moreTokens = false; 
            }
            else {
                moreTokens = XMLStreamHelper.moveToContentElement(reader);
            }
            // When not even one child element is found, control goes straight to the
            // XBOccurrencesException(0) at the end instead of through the fourteen checks.
            if (moreTokens)
            {
                // These two variables always describe the element the reader currently sits on;
                // each matching block refreshes them after advancing, so the next block compares
                // against the new element.
                string elemName = null;
                    string namespaceURI = null;
                elemName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                // Each block follows one pattern: if the current element matches the expected
                // name, take its text and advance; otherwise throw. For example, with children
                // CDE, ZLNRVON, ZLNRBIS, the first three blocks each match, store their text and
                // move on.
                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[0], namespaceURI, elemName))
                {
                                // Schema-location attributes are read before ReadString, because
                                // reading the text moves the reader off the element's start tag
                                // and its attributes.
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    cDE = ctext;
                                // Moves to the next child; the names are only refreshed when one
                                // exists, and when none exists the stale names are never used
                                // because every later check tests moreTokens first.
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            // Distinguishes a wrong element from a missing one: if the first child
                            // is named ABSCDE, this throws XBUnexpectedElementException naming
                            // ABSCDE rather than an occurrences error.
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "cDE");
                            }
                }

                // Order matters here: if ZLNRBIS comes before ZLNRVON, this check fails with
                // moreTokens true, and XBUnexpectedElementException reports ZLNRBIS.
                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[1], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    zLNRVON = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "zLNRVON");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[2], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    zLNRBIS = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "zLNRBIS");
                            }
                }

                // Like the other fields, this value is stored as raw text, so any interpretation
                // is left to the caller.
                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[3], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    iNKLLETZTEZEILE = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "iNKLLETZTEZEILE");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[4], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    tXTZUS = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "tXTZUS");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[5], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    aBSCDE = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "aBSCDE");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[6], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    nAME = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "nAME");
                            }
                }

                // If the content ends right after NAME, the last advance returns false, this check
                // is skipped and XBOccurrencesException(0, "dATGEB") reports the first missing
                // child.
                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[7], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    dATGEB = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "dATGEB");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[8], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    aDR = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "aDR");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[9], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    rTS = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "rTS");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[10], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    fORM = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "fORM");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[11], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    aUSLHG = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "aUSLHG");
                            }
                }

                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[12], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    aUSLFN = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                                if (moreTokens)
                                {
                                    elemName = reader.LocalName;
                                    namespaceURI = reader.NamespaceURI;
                                }

                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "aUSLFN");
                            }
                }

                // The last particle: after advancing, the names are not refreshed because no
                // further name check follows; the trailing test reads the reader's names directly.
                if (moreTokens && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[13], namespaceURI, elemName))
                {
                                xbContext.decodeSchemaLocationAttrs(reader);
                    String ctext = reader.ReadString();
                    bEHOERDE = ctext;
                                moreTokens = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                            if (moreTokens) {
                                throw new XBUnexpectedElementException(namespaceURI, elemName);
                            }
                            else {
                                throw new XBOccurrencesException(0, "bEHOERDE");
                            }
                }

            // With decodeAllContent true, any element after BEHOERDE is an error; with false, the
            // method returns true and leaves the reader on that element for the caller.
            if (decodeAllContent && moreTokens) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        else {
                // Reached for a self-closing element or one with no child elements; unlike the
                // per-field errors, no field name is passed.
                throw new XBOccurrencesException(0);
        }
            // True means the reader is positioned on a further element that this type did not
            // consume.
            return moreTokens;
        }
        catch (XmlException e) {
            // Reader-level XML errors are rethrown as the runtime's XBException, keeping the
            // original exception as the inner cause and its full text as the message.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes all fourteen children unconditionally in the same order decodeContent reads them, so
    /// encoded output can be decoded back by this class.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext){
        // Every child uses the namespace URI and prefix constants of _FdbWertetabellen_v2, so
        // changing those constants changes the names written here but not the names matched when
        // decoding.
        encoder.encodeStartElement("CDE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        String ctext = cDE;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("ZLNRVON", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = zLNRVON;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("ZLNRBIS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = zLNRBIS;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("INKLLETZTEZEILE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = iNKLLETZTEZEILE;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("TXTZUS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = tXTZUS;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("ABSCDE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = aBSCDE;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("NAME", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = nAME;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("DATGEB", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = dATGEB;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("ADR", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = aDR;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("RTS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = rTS;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("FORM", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = fORM;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("AUSLHG", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = aUSLHG;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("AUSLFN", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = aUSLFN;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
        encoder.encodeStartElement("BEHOERDE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
        ctext = bEHOERDE;
        encoder.encodeChars(ctext);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Entry point for reading one element: namespaces first, then the empty-element flag,
    /// attributes, attribute validation and finally the content; hasDefault is not consulted.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, 
        bool hasDefault) 
    {
        base.decodeNamespaces(reader);
        // Recorded while the reader is still on the element node, before the attribute loop below
        // moves it onto attributes, and later read by decodeContent.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        {
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                String attrVal = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Schema-instance attributes such as xsi:type or xsi:nil and namespace
                // declarations are skipped here; only the remaining attributes reach decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                {
                }
                else if (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                }
                else {
                    this.decodeAttr(name, namespaceURI, prefix, attrVal, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            } // end while (moreAttrs)
        }

        validateAttrs(null);
        // A nilled element must be empty; decodeContent is not called, so the fourteen fields keep
        // whatever values they already had.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Passing true makes any element after BEHOERDE an error instead of leaving it for a
            // caller.
            this.decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes this record's namespaces, optional xsi:type, attributes and either an xsi:nil marker
    /// or its children; the enclosing start and end tags are written by the caller.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) 
    {
        base.encodeNamespaces(encoder);

        // With a null elemDeclType, or one equal to XSD_TYPE, no xsi:type is written; only a
        // different declared type triggers it.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // When content is ignored, xsi:nil="true" is written and no children follow.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }


}


/// <summary>
/// Wraps a list of records, each held as a URKT_MULTIElement child; decoding replaces the list and
/// encoding writes one child per entry.
/// </summary>
public class FBURKT_MULTI_ELEM : XBComplexType

{
    protected bool elementEmpty;
    /// <summary>
    /// Null means no list has been created or decoded yet; the getters create an empty list on
    /// demand.
    /// </summary>
    protected IList<URKT_MULTI_Typ> uRKT_MULTIElement;
    /// <summary>
    /// Reading creates the list if it is null, so a caller that only reads it makes
    /// isSetURKT_MULTIElement return true afterwards.
    /// </summary>
    public IList<URKT_MULTI_Typ> getURKT_MULTIElement()
    {
        if (uRKT_MULTIElement == null) {
            uRKT_MULTIElement = new List<URKT_MULTI_Typ>();
        }
        return this.uRKT_MULTIElement;
    }
    /// <summary>
    /// Reports only whether a list object exists; an empty list still counts as set.
    /// </summary>
    public bool isSetURKT_MULTIElement()
    {
        return uRKT_MULTIElement != null;
    }
    /// <summary>
    /// Clearing to null makes encodeContent write no children at all.
    /// </summary>
    public void unsetURKT_MULTIElement()
    {
        uRKT_MULTIElement = null;
    }
    /// <summary>
    /// Read-only property with the same lazy creation as the getter method; the list is changed
    /// through the returned IList rather than by replacing it.
    /// </summary>
    public IList<URKT_MULTI_Typ> URKT_MULTIElement    {
        get { 
            if (uRKT_MULTIElement == null) {
                uRKT_MULTIElement = new List<URKT_MULTI_Typ>();
            }
            return this.uRKT_MULTIElement;
        }
    }
    

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBURKT_MULTI_ELEM");

    /// <summary>
    /// Only one particle: the repeating record element, matched by index 0 in decodeContent.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "URKT_MULTIElement")
    }; 



    protected virtual void validateAttrs(bool[] _attrPresenceFlags){}

    protected virtual bool decodeAttr(String name, String ns, String prefix, 
        String text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext){}

    /// <summary>
    /// Reads zero or more record children; unlike the record type, having none is not an error
    /// here.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
        bool decodeAllContent) 
    {
        try {
    
                bool moreTokens;

            // For a self-closing element nothing is read and the existing list is left as it was;
            // the method returns false.
            if (elementEmpty) {
                moreTokens = false; 
            }
            else {
                moreTokens = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreTokens)
            {
                string elemName = null;
                    string namespaceURI = null;
                elemName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                int occurs = 0;
                    // A fresh list replaces any earlier one, so decoding into the same object
                    // twice does not append to old entries.
                    uRKT_MULTIElement = new List<URKT_MULTI_Typ>();

                // many
                if (moreTokens) {
                    // Consumes matching children one after another; for three records followed by
                    // an unrelated element, the loop adds three entries and stops with moreTokens
                    // true on that element.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, elemName)) {
                        URKT_MULTI_Typ listElem = new URKT_MULTI_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The record decodes its own fourteen children; it calls its decodeContent
                        // with decodeAllContent true, so a stray element inside a record fails
                        // there.
                        listElem.decode(reader, xbContext, false, false);
                        uRKT_MULTIElement.Add(listElem);
                        occurs++;
                        // Advances past the finished record; when no element remains, the loop
                        // ends with moreTokens false and the trailing check passes.
                        moreTokens = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreTokens)
                            break;
                        elemName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    } 
                }
                // Any non-matching element left after the loop is an error when decoding the whole
                // element, as decode requests.
                if (decodeAllContent && moreTokens) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return moreTokens;
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// A null list writes nothing; otherwise each record is wrapped in its own start and end tag,
    /// in list order.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext){
        if (uRKT_MULTIElement != null) {
            foreach (URKT_MULTI_Typ member in uRKT_MULTIElement) {
                encoder.encodeStartElement("URKT_MULTIElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                // A null declared type means the record writes no xsi:type, and false means its
                // full content is written.
                member.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

    }

    /// <summary>
    /// Same sequence as the record type's decode: namespaces, empty-element flag, attributes,
    /// validation, then content unless nilled.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, 
        bool hasDefault) 
    {
        base.decodeNamespaces(reader);
        // Must run before the attribute loop, while the reader is still on the element node,
        // because decodeContent relies on it.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        {
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                String attrVal = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                {
                }
                else if (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                }
                else {
                    this.decodeAttr(name, namespaceURI, prefix, attrVal, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            } // end while (moreAttrs)
        }

        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // With true, any element after the last record makes decoding fail.
            this.decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Same writing sequence as the record type's encode; when ignoreContent is true, the list is
    /// not written even if it holds entries.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) 
    {
        base.encodeNamespaces(encoder);

        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }


}

}
