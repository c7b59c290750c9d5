/*
 * Binds nine schema types from the FBTypen namespace to classes that reuse the data and structure
 * of their base DKZ types (DKZ03, DKZ04, DKZ06, DKZ09 and DKZ20) and differ only in the qualified
 * type name they carry. Decoding runs the same way in every class. decode reads namespace
 * declarations, records whether the element is empty, and passes each attribute outside the xsi
 * and xmlns namespaces to decodeAttr. It then runs validateAttrs and either asserts that a nilled
 * element is empty or decodes content. encode mirrors this: namespaces, an optional xsi:type,
 * attributes, then either xsi:nil or content, which keeps attribute markup ahead of child content
 * as XML output requires.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Subclass of DKZ03_E_Typ with no members of its own beyond XSD_TYPE. Every override forwards to
/// the base, so values and child elements are those of DKZ03_E_Typ, and only the reported schema
/// type name differs.
/// </summary>
public class FI_DKZ03_E_Typ : DKZ03_E_Typ
   { 
   /// <summary>
   /// Adds no attribute rules of its own. The flags array reaches the base unchanged, and decode
   /// always passes null here.
   /// </summary>
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Qualified name of this schema type. encode compares it with the declared element type to
   /// decide whether xsi:type must be written, so it has to match the type name in the schema
   /// namespace exactly.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ03_E_Typ");
   /// <summary>
   /// Returns true only when the base recognises the attribute. With no attributes added here, the
   /// result always equals the base result. decode does not look at the return value.
   /// </summary>
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   /// <summary>
   /// The base decodes its sequence with the end-of-content check turned off (false), and this
   /// method applies that check itself. When the caller asked for all content and the base returns
   /// true, the element at the reader's current position is reported as unexpected.
   /// </summary>
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      // With decodeAllContent false, the base result passes through unchanged, so the caller can
      // decide what a true result means.
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Emptiness is recorded while the reader is still on the element node, before the attribute
      // loop moves it onto attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil, and
         // namespace declarations are skipped. Nil handling arrives through isNilled, and
         // declarations were already read by decodeNamespaces.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // A nilled element may have no content, so the method returns before decodeContent. The
         // assertion rejects a nilled element that still has child content.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // Example: if elemDeclType names the base DKZ03_E_Typ, it differs from this name, so
      // xsi:type FI_DKZ03_E_Typ is written and a decoder can select this subclass. If elemDeclType
      // is null or equals XSD_TYPE, no xsi:type is written.
      if (elemDeclType != null && !FI_DKZ03_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(FI_DKZ03_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // ignoreContent is the nil signal here. xsi:nil="true" is written after any attributes
         // from encodeAttrs, and encodeContent is skipped entirely.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of FI_DKZ03_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Subclass of DKZ04_E_Typ that adds nothing but its type name. Every override forwards to the
/// base, so the element's data and layout are those of DKZ04_E_Typ.
/// </summary>
public class FI_DKZ04_E_Typ : DKZ04_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Type name in the FBTypen namespace. encode tests it against elemDeclType to decide on an
   /// xsi:type attribute.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ04_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // No attributes are defined at this level, so an attribute counts as decoded only if the
      // base accepts it.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // The base is called with false so that it never raises the leftover-content error itself.
      // That error is raised here only when decodeAllContent is true and the base returns true.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Must run before MoveToFirstAttribute, while the reader is still on the element itself
      // rather than on one of its attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Namespace declarations and xsi attributes never reach decodeAttr. Every other attribute
         // is offered to it, whatever its namespace.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // Content decoding does not run for a nilled element, and the assertion requires that the
         // element has no content.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and is not FI_DKZ04_E_Typ itself.
      // For example, a DKZ04_E_Typ declaration gets xsi:type FI_DKZ04_E_Typ, while a null
      // elemDeclType gets none.
      if (elemDeclType != null && !FI_DKZ04_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(FI_DKZ04_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // The nil marker is written after the attributes, and the return skips encodeContent, so
         // a nil element has attributes but no children.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of FI_DKZ04_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Subclass of DKZ06_E_Typ that only supplies its own schema type name. All other behaviour is
/// forwarded to DKZ06_E_Typ.
/// </summary>
public class FI_DKZ06_E_Typ : DKZ06_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Compared in encode against the declared element type. A mismatch adds xsi:type with this
   /// name.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ06_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // Returns the base's answer: true when the base consumed the attribute, false otherwise.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // Passing false keeps the base from treating unread content as an error. The check is
      // applied here instead, using the caller's decodeAllContent.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // Raised only when all content was requested and the base returned true. It carries the
         // namespace and local name at the reader's current position.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Read from the element node before the attribute loop repositions the reader.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Skips the xsi and xmlns namespaces. The nil state comes in through isNilled rather than
         // from this loop.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // Returns without decoding content once the element is asserted empty, as a nilled
         // element must be.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // Example: with elemDeclType naming DKZ06_E_Typ, the names differ and xsi:type
      // FI_DKZ06_E_Typ is added. With elemDeclType equal to XSD_TYPE, nothing is added.
      if (elemDeclType != null && !FI_DKZ06_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(FI_DKZ06_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // A nil element gets xsi:nil="true" after its attributes, and content is never encoded.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of FI_DKZ06_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Subclass of DKZ09_E_Typ that adds only a schema type name. Decoding and encoding of attributes
/// and content are delegated to DKZ09_E_Typ.
/// </summary>
public class FI_DKZ09_E_Typ : DKZ09_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Type name checked in encode to decide whether the instance needs an explicit xsi:type.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ09_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // The attribute is reported as handled only if DKZ09_E_Typ handles it. This level defines
      // none.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // Runs the base sequence decoder without its own end check and then enforces the check here
      // when decodeAllContent is true.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // A true base result while full decoding was requested means the element at the reader is
         // reported as unexpected.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // The empty-element flag is stored before the reader moves onto attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Namespace declarations and xsi attributes are filtered out, so decodeAttr only sees
         // attributes from other namespaces.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // For a nilled element the only check is emptiness, and decodeContent is not called.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // If elemDeclType is null, or already names FI_DKZ09_E_Typ, the type attribute is omitted.
      // If it names another type, such as DKZ09_E_Typ, xsi:type FI_DKZ09_E_Typ is written.
      if (elemDeclType != null && !FI_DKZ09_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(FI_DKZ09_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // xsi:nil follows the attributes, and the early return skips content encoding.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of FI_DKZ09_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Subclass of DKZ20_E_Typ that carries only its own schema type name. All element data comes from
/// DKZ20_E_Typ.
/// </summary>
public class FI_DKZ20_E_Typ : DKZ20_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Qualified name used in encode for the xsi:type decision.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ20_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // Forwards the attribute to the base and returns whether it was consumed there, since this
      // type declares no attributes.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // The base decodes without raising the unexpected-element error (false). This override
      // raises it when decodeAllContent is true and the base returns true.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Captured while the reader is on the element node, before the attribute walk begins.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Namespace declarations and xsi attributes are not offered to decodeAttr. isNilled
         // carries the nil state instead.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // A nilled element must be empty, and this return keeps decodeContent from running.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // Example: declared as DKZ20_E_Typ, the element gets xsi:type FI_DKZ20_E_Typ; declared as
      // FI_DKZ20_E_Typ or with a null elemDeclType, it gets none.
      if (elemDeclType != null && !FI_DKZ20_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(FI_DKZ20_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // Marks the element nil after its attributes and leaves out all content.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of FI_DKZ20_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Second subclass of DKZ03_E_Typ, alongside FI_DKZ03_E_Typ and PE_DKZ03_E_Typ. The three share the
/// same base data and differ only in XSD_TYPE, which is all that tells them apart in encoded XML.
/// </summary>
public class ZW_DKZ03_E_Typ : DKZ03_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Distinct type name within the same namespace as the other DKZ03 subclasses. encode uses it to
   /// emit xsi:type when the declared type differs.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZW_DKZ03_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // This type defines no attributes, so only attributes the base recognises report true.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // The base decodes content without the completeness check, and the check is applied here
      // when decodeAllContent is true.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // Reports the element at the reader's current position as unexpected when the base
         // returns true during full decoding.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Recorded before MoveToFirstAttribute moves the reader off the element node.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Namespace declarations and xsi attributes are skipped, and everything else goes to
         // decodeAttr.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // Content decoding is skipped for a nilled element after the assertion that it is empty.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // Example: if elemDeclType names DKZ03_E_Typ, xsi:type ZW_DKZ03_E_Typ is written, so a
      // decoder can tell this apart from the FI and PE subclasses of the same base.
      if (elemDeclType != null && !ZW_DKZ03_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(ZW_DKZ03_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // Writes xsi:nil after the attributes, and the return keeps content out of a nil element.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of ZW_DKZ03_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Second subclass of DKZ04_E_Typ next to FI_DKZ04_E_Typ. Only its XSD_TYPE sets it apart.
/// </summary>
public class ZW_DKZ04_E_Typ : DKZ04_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Type name that separates this class from FI_DKZ04_E_Typ in encoded XML, through xsi:type.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZW_DKZ04_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // Yields the base result: true only for attributes that DKZ04_E_Typ consumes.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // With false, the base leaves the decision about unread content to this method, which
      // applies decodeAllContent.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // Thrown when full decoding was requested and the base returned true, naming the element
         // at the reader's position.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Stored before the attribute loop moves the reader onto attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // xsi and xmlns attributes are excluded, and all other attributes are handed to
         // decodeAttr.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // A nilled element is checked for emptiness and content is not decoded.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // If elemDeclType names DKZ04_E_Typ, xsi:type ZW_DKZ04_E_Typ is written. If it is null or
      // equals this name, nothing is written.
      if (elemDeclType != null && !ZW_DKZ04_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(ZW_DKZ04_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // The nil attribute follows the other attributes, and content encoding is skipped.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of ZW_DKZ04_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Second subclass of DKZ06_E_Typ next to FI_DKZ06_E_Typ. All data handling is inherited, and only
/// the type name differs.
/// </summary>
public class ZW_DKZ06_E_Typ : DKZ06_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Type name that distinguishes this class from FI_DKZ06_E_Typ when encode writes xsi:type.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZW_DKZ06_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // This type declares no attributes of its own, so the result is the base's answer.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // The base decodes without the completeness check, which is applied here according to
      // decodeAllContent.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // Raised when all content was required and the base returned true.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Taken before any MoveToFirstAttribute call moves the reader off the element.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // Namespace declarations and schema-instance attributes are left out, and other
         // attributes go to decodeAttr.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // For a nilled element the method stops after the emptiness assertion.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // A declared DKZ06_E_Typ element gets xsi:type ZW_DKZ06_E_Typ. A null or matching
      // elemDeclType gets no type attribute.
      if (elemDeclType != null && !ZW_DKZ06_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(ZW_DKZ06_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // Writes xsi:nil after the attributes and returns before any content.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of ZW_DKZ06_E_Typ

}
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Third subclass of DKZ03_E_Typ. As with FI_DKZ03_E_Typ and ZW_DKZ03_E_Typ, every override
/// forwards to the base.
/// </summary>
public class PE_DKZ03_E_Typ : DKZ03_E_Typ
   { 
   protected override void validateAttrs(bool[] _attrPresenceFlags)
      { 
      base.validateAttrs(_attrPresenceFlags);
      }
   /// <summary>
   /// Type name that separates this class from the FI and ZW subclasses of DKZ03_E_Typ once
   /// xsi:type is written.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PE_DKZ03_E_Typ");
   protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
      { 
      // True only when DKZ03_E_Typ consumes the attribute, since no attributes are defined here.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         { 
         return true;
         }
      
      return false;
      }
   
   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeAttrs(encoder, xbContext);
      }
   
   protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      { 
      // The base is told not to check for leftover content, and the check is made here when
      // decodeAllContent is true.
      bool retval = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && retval)
         { 
         // Raised when full decoding was requested and the base returned true, naming the element
         // at the reader's current position.
         throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
         }
      
      return retval;
      }
   
   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      { 
      base.encodeContent(encoder, xbContext);
      }
   
   public override void decode(System.Xml.XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault)
      { 
      // reader should be positioned on first token of this element
      base.decodeNamespaces(reader);
      // Recorded while the reader is on the element node, before attributes are visited.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttr=reader.MoveToFirstAttribute(); moreAttr; moreAttr=reader.MoveToNextAttribute())
         { 
         String attrValue = reader.Value;
         String tnamespaceURI = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
         // xsi and xmlns attributes are skipped. The nil state comes from isNilled.
         if (tnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || tnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            { 
            continue;
            }
         
         // Decode this attribute
         decodeAttr(localName, tnamespaceURI, prefix, attrValue, null, xbContext);
         }
      
      // Do post-attribute validation actions
      validateAttrs(null);
      // if nillable must be empty
      if (isNilled)
         { 
         // A nilled element is asserted empty and no content is decoded.
         XMLStreamHelper.assertEmptyElement(reader);
         return;
         }
      
      // Decode content for content model sequence
      decodeContent(reader, xbContext, true);
      }
   
   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      { 
      // Encode our namespaces
      base.encodeNamespaces(encoder);
      // Example: declared as DKZ03_E_Typ, the element gets xsi:type PE_DKZ03_E_Typ; declared as
      // PE_DKZ03_E_Typ, it gets none.
      if (elemDeclType != null && !PE_DKZ03_E_Typ.XSD_TYPE.equals(elemDeclType))
         { 
         encoder.encodeXsiType(PE_DKZ03_E_Typ.XSD_TYPE);
         }
      
      // Encode attributes
      encodeAttrs(encoder, xbContext);
      // We're done if this element is nil
      if (ignoreContent)
         { 
         // The nil marker comes after the attributes, and the return keeps encodeContent from
         // running.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return ;
         }
      
      // Encode content: child elements and character data
      encodeContent(encoder, xbContext);
      }

	} // End of PE_DKZ03_E_Typ

}
