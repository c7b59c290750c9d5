/*
 * Holds one alternative of a two-way choice group: a FUN_FUNKTIONSDATEN element decoded as
 * FU_DKZ10_KK_Typ, or a FUN_LOESCHUNG element read as text. _whichField records which alternative
 * is active. An enclosing type such as FUN_KK_Typ calls acceptsElem to see whether the current
 * element starts this group, then calls decode, which reads that element and advances the reader.
 * encode writes the active element, or nothing when the choice is None. Setters switch the active
 * alternative, and getters throw unless their own alternative is active.
 */
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /**
	 * A class object representing the complexType FUN_KK_Typ_2.
	 * @ingroup FdbTypen
	 */
    public class FUN_KK_Typ_2
    {
        /// <summary>
        /// None is the default value of _whichField, so a new object encodes as nothing until a
        /// setter or decode picks an alternative.
        /// </summary>
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG,
        }
        /// <summary>
        /// Tests a namespace and local name against both entries of particleInfo. Callers need it
        /// before decode, because decode silently reads nothing for other names.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Throws whenever the other alternative or none is active, even if this field still holds
        /// an older value.
        /// </summary>
        public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        /// <summary>
        /// Switches the active alternative. A previously stored FUN_LOESCHUNG string stays in its
        /// field but can no longer be reached through the getters. encode calls into the stored
        /// object, so it must be non-null by the time this is encoded.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }

            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        public bool isSetFUN_LOESCHUNG()
        {
            return (_whichField == Choice.fUN_LOESCHUNG);
        }
        /// <summary>
        /// Activates the text alternative. encode converts the value through DKZ99_Typ.encode.
        /// </summary>
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// This overload takes no value. It sets the choice to None, so encode writes nothing and
        /// both getters throw, while the stored string is left as it was.
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            _whichField = Choice.None;
        }
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }

            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        /// <summary>
        /// Lets callers branch on the active alternative instead of catching getter exceptions.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }
        /** Decodes the XML input into the fields of this object.
		 * @param reader The XML input stream.
		 * @param xbContext If non-NULL, the context information for the XML binder.
		 */
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string localName = null;
                string nsURI = null;

                // The reader must already sit on the chosen element, which FUN_KK_Typ ensures
                // through acceptsElem. If the name matches neither alternative, nothing is read
                // and _whichField keeps its value.
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The complex alternative decodes its own attributes and content, with no nil
                    // and no default.
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false

                    );
                    _whichField = Choice.fUN_FUNKTIONSDATEN;

                    // Advances past the decoded element so the enclosing decoder sees the next
                    // sibling. This is why FUN_KK_Typ only tests for end of content afterwards.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // read text
                    string stringValue = reader.ReadString();

                    // ReadString has gathered the element's text, and DKZ99_Typ.decode turns it
                    // into the stored value.
                    fUN_LOESCHUNG = DKZ99_Typ.decode(stringValue, xbContext);

                    _whichField = Choice.fUN_LOESCHUNG;

                    // if not positioned on an element, we should be, since the group is done!
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException e)
            {
                // XML parse errors surface as the binder's exception, with the original attached.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /** Encodes the fields of this object and it's subclasses as XML to the given XML output stream.
		 * @param encoder The XML output stream.
		 * @param xbContext If non-NULL, the context information for the XML binder.
		 */
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // encode choice group if any field is set
            if (_whichField != Choice.None)
            {
                // Each alternative is written inside its own element. The complex one is encoded
                // with a null declared type, so it gets no xsi:type.
                switch (_whichField)
                {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                        {
                            // The string passes through DKZ99_Typ.encode before it is written as
                            // character content.
                            var stringValue = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);

                            encoder.encodeChars(stringValue);
                        }
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
			= new com.objsys.xbinder.runtime.XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
				"FUN_KK_Typ_2"
			);

        /// <summary>
        /// Alternative element names, in the same order as the Choice members after None: index 0
        /// for FUN_FUNKTIONSDATEN, index 1 for FUN_LOESCHUNG.
        /// </summary>
        protected static Object[] particleInfo =
		{
			new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
		};


        /** Variant field currently set within this object. */
        protected Choice _whichField;
        protected bool elementEmpty = false;
        protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
    }
}
