/*
 * Holds a choice between two alternatives and records in _whichField which one is active.
 * FUN_FUNKTIONSDATEN holds a FU_DKZ10_PA_Typ element, and FUN_LOESCHUNG holds text converted
 * through DKZ99_Typ. FUN_PA_Typ uses acceptsElem to see whether the current child starts this
 * group, then calls decode, and on output calls encode. Getters check the tag rather than null,
 * and each setter switches the tag, so only the most recently set alternative can be read or
 * written.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_PA_Typ_2
    {
        /// <summary>
        /// Starts as None, so a new object makes both getters throw and encode write nothing.
        /// </summary>
        protected FUN_PA_Typ_2.Choice _whichField;
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ_2");
        /// <summary>
        /// Element names of the alternatives: index 0 is FUN_FUNKTIONSDATEN and index 1 is
        /// FUN_LOESCHUNG.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG
        }
        /// <summary>
        /// Lets a parent decoder test whether the current element begins this group; true for
        /// either alternative's name, false otherwise.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ_2.particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ_2.particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        protected bool elementEmpty;
        protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Throws unless FUN_FUNKTIONSDATEN is the active alternative, even if a value was stored
        /// earlier.
        /// </summary>
        public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Switching the tag here leaves any FUN_LOESCHUNG value stored but unreadable, because its
        /// getter checks the tag.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }
        public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }
        }
        protected string fUN_LOESCHUNG;
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != FUN_PA_Typ_2.Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == FUN_PA_Typ_2.Choice.fUN_LOESCHUNG;
        }
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = FUN_PA_Typ_2.Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// This overload sets the tag to None, so both getters throw and encode writes nothing,
        /// while the stored values stay in the fields.
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            _whichField = FUN_PA_Typ_2.Choice.None;
        }
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != FUN_PA_Typ_2.Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = FUN_PA_Typ_2.Choice.fUN_LOESCHUNG;
            }
        }
        /// <summary>
        /// Lets callers branch on the active alternative without catching getter exceptions.
        /// </summary>
        public FUN_PA_Typ_2.Choice getWhichField()
        {
            return _whichField;
        }
        /// <summary>
        /// Expects the reader on one of the two alternative elements, decodes it and then moves to
        /// the next content element for the parent. For a name matching neither alternative the tag
        /// and fields stay unchanged and the reader does not move, so callers check acceptsElem
        /// first.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string elemLocalName = null;
                string elemNs = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ_2.particleInfo[0], elemNs, elemLocalName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // The tag is set only after the nested decode returns without throwing.
                    _whichField = FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ_2.particleInfo[1], elemNs, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // FUN_LOESCHUNG has simple content: its text is read as one string and
                    // converted by DKZ99_Typ.decode before storing.
                    string tmpStr = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(tmpStr, xbContext);
                    _whichField = FUN_PA_Typ_2.Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // With no alternative chosen the group writes nothing, which fits its optional place
            // in FUN_PA_Typ.
            if (_whichField != FUN_PA_Typ_2.Choice.None) {
                switch(_whichField)
                {
                    case FUN_PA_Typ_2.Choice.fUN_FUNKTIONSDATEN:
                    {
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    }
                    case FUN_PA_Typ_2.Choice.fUN_LOESCHUNG:
                    {
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The stored string is converted by DKZ99_Typ.encode and written as
                        // character content between the start and end tags.
                        string encStr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(encStr);
                        encoder.encodeEndElement();
                        break;
                    }
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }
    }
}
