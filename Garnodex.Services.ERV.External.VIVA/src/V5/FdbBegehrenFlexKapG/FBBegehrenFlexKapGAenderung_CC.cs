/*
 * Reads and writes a whole XML document whose root is one FBBegehrenFlexKapGAenderung element, and
 * hands the root's attributes and content to FBBegehrenFlexKapGAenderung_ELEM. decodeDocument and
 * encodeDocument both use the codec's own _xbContext. Through it, schema-location attributes read
 * from the root are written again on encode. decode rejects a root with any other name and any
 * element after the root; encode throws while the element is unset.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG;

using System.Xml;
using com.objsys.xbinder.runtime;

public class FBBegehrenFlexKapGAenderung_CC : XBDocumentCodec
{
    /// <summary>
    /// decode clears and refills its schema-location attributes, and encode writes them onto the
    /// root start tag.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;
    /// <summary>
    /// Null until set or decoded; the getter, the property and encode throw while it is null.
    /// </summary>
    protected FBBegehrenFlexKapGAenderung_ELEM fBBegehrenFlexKapGAenderung;
    protected static object[] particleInfo = new object[]{ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG", "FBBegehrenFlexKapGAenderung") };

    public FBBegehrenFlexKapGAenderung_CC()
    {
    }

    public FBBegehrenFlexKapGAenderung_ELEM getFBBegehrenFlexKapGAenderung()
    {
        if(this.fBBegehrenFlexKapGAenderung == null)
        {
            throw new XBException("field fBBegehrenFlexKapGAenderung not set");
        }
        return this.fBBegehrenFlexKapGAenderung;
    }

    public bool isSetFBBegehrenFlexKapGAenderung()
    {
        return (this.fBBegehrenFlexKapGAenderung != null);
    }

    public void setFBBegehrenFlexKapGAenderung(FBBegehrenFlexKapGAenderung_ELEM value)
    {
        this.fBBegehrenFlexKapGAenderung = value;
    }

    public FBBegehrenFlexKapGAenderung_ELEM FBBegehrenFlexKapGAenderung
    {
        get
        {
            if(this.fBBegehrenFlexKapGAenderung == null)
            {
            throw new XBException("field fBBegehrenFlexKapGAenderung not set");
            }
            return this.fBBegehrenFlexKapGAenderung;
        }

        set
        {
            this.fBBegehrenFlexKapGAenderung = value;
        }
    }//end of property FBBegehrenFlexKapGAenderung



    /// <summary>
    /// beginDocumentDecode has to run first so that the reader stands on the root element before
    /// decode reads its name.
    /// </summary>
    public void decodeDocument(XmlTextReader reader)
    {
        XMLStreamHelper.beginDocumentDecode(reader);
        this.decode(reader, this._xbContext);
    }

    /// <summary>
    /// The document start is written before the root element.
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder)
    {
        encoder.encodeStartDocument();
        this.encode(encoder, this._xbContext);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        // Clearing first keeps schema-location attributes from an earlier document decoded with
        // the same context from reappearing.
        xbContext.clearSchemaLocationAttrs();

        try
        {
            string name = null;
            string ns = null;

            name = reader.LocalName;
            ns = reader.NamespaceURI;
            bool go_on = true;

            if((go_on) && (XBQualifiedName.namesMatch((XBQualifiedName)FBBegehrenFlexKapGAenderung_CC.particleInfo[0], ns, name)))
            {
                fBBegehrenFlexKapGAenderung = new FBBegehrenFlexKapGAenderung_ELEM();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBBegehrenFlexKapGAenderung.decode(reader, xbContext, isNilled: false, hasDefault: false);
                // Returns true only if another element follows the root's end, and the check below
                // rejects that trailing element.
                go_on = XMLStreamHelper.moveToContentElement(reader);
            }
            else if(go_on)
            {
                throw new XBUnexpectedElementException(ns, name);
            }
            else
            {
                throw new XBOccurrencesException(0, "fBBegehrenFlexKapGAenderung");
            }
            if(go_on)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        catch(XmlException xbe)
        {
            // Malformed XML is rethrown as XBException, keeping the original as the inner
            // exception.
            throw new XBException(xbe.ToString(), xbe);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        if(this.fBBegehrenFlexKapGAenderung == null)
        {
            throw new XBException("field fBBegehrenFlexKapGAenderung not set");
        }
        encoder.encodeStartElement("FBBegehrenFlexKapGAenderung", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
        // Schema-location attributes go right after the start tag, before the child writes its
        // namespaces and content.
        xbContext.encodeSchemaLocationAttrs(encoder);
        // A null declared type means no xsi:type is written on the root.
        this.fBBegehrenFlexKapGAenderung.encode(encoder, xbContext, null, ignoreContent: false);
        encoder.encodeEndElement();
    }
}
