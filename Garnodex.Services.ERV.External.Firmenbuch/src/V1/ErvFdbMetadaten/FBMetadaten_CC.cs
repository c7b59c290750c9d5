/*
 * Reads and writes a whole document whose single root element is FBMetadaten in the V1_5
 * namespace. decodeDocument prepares the reader and calls decode with the codec's own context.
 * decode checks the root name, builds a fresh FBMetadaten_ELEM, delegates the root's content to it
 * and rejects anything after the root. encodeDocument starts the document and calls encode, which
 * refuses to run until a root object has been set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

//
// Source file: Firmenbuch/FBErv_V1_5_CST_DocumentCodecs.cs
// Root element name: FBMetadaten
//

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten {
public class FBMetadaten_CC : XBDocumentCodec {
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","FBMetadaten")
  };

  /// <summary>
  /// One context per codec instance, shared by decodeDocument and encodeDocument for schema
  /// location attributes.
  /// </summary>
  public XBContext _xbContext = new XBContext ();
  protected bool elementEmpty;

  protected FBMetadaten_ELEM fBMetadaten;

  /// <summary>
  /// Throws XBException instead of returning null while no root has been decoded or set.
  /// </summary>
  public FBMetadaten_ELEM getFBMetadaten () {
    if (fBMetadaten == null) {
      throw new XBException ("field fBMetadaten not set");
    }
    return fBMetadaten;
  }

  public bool isSetFBMetadaten () {
    return fBMetadaten != null;
  }

  public void setFBMetadaten (FBMetadaten_ELEM value) {
    this.fBMetadaten = value;
  }

  public FBMetadaten_ELEM FBMetadaten {
    get {
      if (fBMetadaten == null) {
        throw new XBException ("field fBMetadaten not set");
      }
      return fBMetadaten;
    }
    set {
      this.fBMetadaten = value;
    }
  }

  public void decodeDocument (XmlTextReader reader) {
    XMLStreamHelper.beginDocumentDecode(reader);
    decode (reader, _xbContext);
  }

  public void encodeDocument (XBXmlEncoder encoder) {
    encoder.encodeStartDocument ();

    encode (encoder, _xbContext);
  }

    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      // Cleared first so that schema location attributes from an earlier document do not carry
      // over into this one.
      xbContext.clearSchemaLocationAttrs();

        try {
            String elemName = null;
            String elemNs = null;

            elemName = reader.LocalName;
            elemNs = reader.NamespaceURI;

            bool isLastElement = true;

          // start FBMetadaten

            if (isLastElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemName)) {

                // Each decode replaces the root object with a new instance instead of filling the
                // previous one.
                fBMetadaten = new FBMetadaten_ELEM ();
                xbContext.decodeSchemaLocationAttrs (reader);
                fBMetadaten.decode (reader, xbContext, false, false);

                isLastElement = XMLStreamHelper.moveToContentElement (reader);
            } else {
                if (isLastElement) {
                    throw new XBUnexpectedElementException (elemNs, elemName);
                } else {
                    throw new XBOccurrencesException (0, "fBMetadaten");
                }
            }

          // end FBMetadaten

            if (isLastElement) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }

        } catch (XmlException e) {
            throw new XBException (e.ToString (), e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
        if (fBMetadaten == null) {
            throw new XBException ("field fBMetadaten not set");
        }

        // Opened with the empty prefix, so the root goes out in the default namespace; schema
        // location attributes must follow the start tag and come before the content.
        encoder.encodeStartElement ("FBMetadaten", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX); 
        xbContext.encodeSchemaLocationAttrs (encoder);
        fBMetadaten.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
}
}
