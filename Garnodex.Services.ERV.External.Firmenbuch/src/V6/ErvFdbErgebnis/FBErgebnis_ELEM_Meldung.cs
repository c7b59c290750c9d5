/*
 * Maps one message element with three required text children (Kategorie, Id, Text) to and from XML
 * in a fixed order. decode reads the element's attributes and then calls decodeContent, which
 * walks the children in the order held in particleInfo. It throws as soon as a child is missing,
 * out of place, or followed by an extra element. encode writes only attributes and child content,
 * so the caller must already have opened the element and must close it afterwards. The
 * elementEmpty flag is set in decode and read in decodeContent, so decodeContent depends on decode
 * having run first on the same reader position.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbErgebnis {

    /// <summary>
    /// All three members are plain strings with no "is set" flag, because the element requires
    /// every one of them. A Java-style getter and setter and a C# property all share each backing
    /// field.
    /// </summary>
    public class FBErgebnis_ELEM_Meldung : XBComplexType {



        public FBErgebnis_ELEM_Meldung() {}
        /// <summary>
        /// encode compares this against the declared type it is given and writes xsi:type only when
        /// they differ.
        /// </summary>
        public  static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE  = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");
        /// <summary>
        /// Holds whether the current element was self-closing; decode sets it before it touches
        /// attributes, and decodeContent reads it.
        /// </summary>
        protected bool elementEmpty;


        /// <summary>
        /// C# runs the particleInfo field initializer before this static constructor body, so the
        /// three-slot array exists before it is filled here.
        /// </summary>
        static FBErgebnis_ELEM_Meldung(){
            particleInfo[0] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie");
            particleInfo[1] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id");
            particleInfo[2] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text");

        }
/// <summary>
/// Slot order (0 Kategorie, 1 Id, 2 Text) is the order decodeContent expects the children in;
/// reordering slots changes which element each step accepts.
/// </summary>
protected static object[] particleInfo = new object[3];

        protected string kategorie;
        
        
        public string getKategorie() {
            return kategorie;
         }
        
        
        public void setKategorie(string value) {
            this.kategorie = value;
        }

       public string Kategorie {
          get {
            return kategorie;
          }
          set {
             kategorie = value;
          }
        }
        
        protected string id;
        
        
        public string getId() {
            return id;
         }
        
        
        public void setId(string value) {
            this.id = value;
        }

       public string Id {
          get {
            return id;
          }
          set {
             id = value;
          }
        }
        
        protected string text;
        
        
        public string getText() {
            return text;
         }
        
        
        public void setText(string value) {
            this.text = value;
        }

       public string Text {
          get {
            return text;
          }
          set {
             text = value;
          }
        }
        /// <summary>
        /// These three hooks do nothing here: no attributes are validated, decodeAttr reports every
        /// attribute as not consumed, and no attributes are written.
        /// </summary>
        protected virtual void validateAttrs (bool[] _attrPresenceFlags){}
        
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext){
                return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {}
        

        /// <summary>
        /// Matches each child in turn against particleInfo. A match reads its text and advances to
        /// the next element. With no match, it throws XBUnexpectedElementException if some other
        /// element is current, or XBOccurrencesException if the content has ended. Returns whether
        /// an element is still current after Text.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent){
            try {
            bool found;
            // A self-closing element leaves found false, which ends at the
            // XBOccurrencesException(0) below, because at least Kategorie is required.
            if(!elementEmpty) {
                found =  XMLStreamHelper.moveToContentElement(reader);
            }else {
                 found = false;
            }
            if(found) {
                String currName = null;
                String currNs = null;
                currName = reader.LocalName;
                currNs = reader.NamespaceURI;
                //kategorie
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // The text is stored exactly as read, with no whitespace collapse, unlike the
                    // number and date fields in the metadata type.
                    String textVal = reader.ReadString();
                    kategorie = textVal;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                } else {
                    // For example, Id appearing before Kategorie gives
                    // XBUnexpectedElementException naming Id, since the order is fixed.
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "kategorie");
                }
//id
            if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    id = textVal;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
            } else {
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "id");
            }
//text
            if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    text = textVal;
                    found = XMLStreamHelper.moveToContentElement(reader);
            } else {
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "text");
            }
                // Non-short-circuit AND of two bools. When all content must be consumed, any
                // element left after Text is rejected.
                if(decodeAllContent & found){
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                        throw new XBOccurrencesException(0);
            }
            return found;
            } catch(XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }


/// <summary>
/// Writes all three children every time, in the same order decodeContent requires, so output from
/// this method decodes back into this type.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
                {
                    encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
                    String textMember = kategorie;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of first  fixed size sequence
                {
                    encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
                    String textMember = id;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of second  fixed size sequence
                {
                    encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
                    String textMember = text;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of third  fixed size sequence
            }

        #region XBCodec Members

        #region com.objsys.xbinder.runtime.XBElementCodec Members

        /// <summary>
        /// Records emptiness before moving onto attributes, because checkEmptyElement must see the
        /// reader on the element itself. Attributes in the xsi and xmlns namespaces are skipped,
        /// and the rest go to decodeAttr, which ignores them here. When isNilled is true, the
        /// element must be empty and the fields keep their defaults. hasDefault is not used.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool ret = reader.MoveToFirstAttribute();
            while (ret)
            {
                String value = reader.Value;
                String ns    = reader.NamespaceURI;
                String name  = reader.LocalName;
                String prefix = reader.Prefix;
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
                    this.decodeAttr(name, ns, prefix, value, null, xbContext);
                }
                ret = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
            
        }

        /// <summary>
        /// Writes namespace declarations, an optional xsi:type, attributes, and then either
        /// xsi:nil="true" or the child elements. Attributes come first because the caller's start
        /// element is still open.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if( (elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
                this.encodeAttrs(encoder, xbContext);
                if(ignoreContent) {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    return ;
                }
                this.encodeContent(encoder, xbContext);
        }

        #endregion

        #endregion

    }
}
