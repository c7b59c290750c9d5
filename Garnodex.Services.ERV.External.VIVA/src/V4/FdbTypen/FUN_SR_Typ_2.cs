/*
 * Models an optional choice group in which at most one of two alternatives, FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, is present. The parent calls acceptsElem to test the current element, then calls
 * decode, which reads one alternative and records it in _whichField. The getters consult
 * _whichField, so a value whose alternative is not selected cannot be read even though its field
 * still holds it. encode writes the selected alternative, or nothing when none is selected.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_SR_Typ_2
    {
        /// <summary>
        /// Schema type name of the group; nothing in this class reads it.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SR_Typ_2");
        /// <summary>
        /// Entry 0 matches the FUN_FUNKTIONSDATEN alternative and entry 1 matches the FUN_LOESCHUNG
        /// alternative, in acceptsElem and decode.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")
        };

        /// <summary>
        /// Starts as None, value 0, so a new object has no alternative selected and encodes to
        /// nothing.
        /// </summary>
        protected FUN_SR_Typ_2.Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Kept even after the other alternative is selected, but then its getter throws.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Text value of the FUN_LOESCHUNG alternative, converted through DKZ99_Typ in decode and
        /// encode.
        /// </summary>
        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Lets a parent decide, without moving the reader, whether the current element starts this
        /// group.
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

        #region FUN_FUNKTIONSDATEN

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN()
        {
            // Example: after setFUN_FUNKTIONSDATEN(x) and then setFUN_LOESCHUNG("a"), this getter
            // throws even though the field still holds x.
            if (_whichField != FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Selecting an alternative here deselects the other one, whose stored value is not
        /// cleared.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SR_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }
        }
        #endregion

        #region fUN_LOESCHUNG

        public string getFUN_LOESCHUNG()
        {
            if (_whichField != FUN_SR_Typ_2.Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == FUN_SR_Typ_2.Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Selecting FUN_LOESCHUNG makes getFUN_FUNKTIONSDATEN throw from now on.
        /// </summary>
        public void setFUN_LOESCHUNG(string value)
        {
            this.fUN_LOESCHUNG = value;
            _whichField = FUN_SR_Typ_2.Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG()
        {
            // Only the selector is reset; the stored text stays, but neither getter returns it and
            // encode writes nothing.
            _whichField = FUN_SR_Typ_2.Choice.None;
        }

        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != FUN_SR_Typ_2.Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set
            {
                this.fUN_LOESCHUNG = value;
                _whichField = FUN_SR_Typ_2.Choice.fUN_LOESCHUNG;
            }
        }
        #endregion
        /// <summary>
        /// The selector values for the group: None means no alternative, and the other two name the
        /// selected one.
        /// </summary>
        public enum Choice : int {
            None = 0,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG,
        };

        /// <summary>
        /// Lets callers branch on the selected alternative instead of catching getter exceptions.
        /// </summary>
        public FUN_SR_Typ_2.Choice getWhichField()
        {
            return _whichField;
        }

        #region Serialisation

        /// <summary>
        /// Expects the reader on the start tag of one alternative. If neither name matches, no
        /// field changes and the reader is not moved.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string curElemLocalName = null;
                string curElemNs = null;
                curElemLocalName = reader.LocalName;
                curElemNs = reader.NamespaceURI;

                //----------
                // FUN_FUNKTIONSDATEN
                //
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], curElemNs, curElemLocalName))
                {
                    // The previous value is replaced by a new object on each decode.
                    fUN_FUNKTIONSDATEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // Set only after the content has been read, so a parse error leaves the
                    // earlier selection in place.
                    _whichField = FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                    // Moves to the next content element; the parent then checks for end of
                    // content.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                    //-------------
                    // FUN_LOESCHUNG
                    //
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], curElemNs, curElemLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString consumes the element's text content.
                        string fUN_LOESCHUNG_l_str = reader.ReadString();
                        // The raw text is passed through DKZ99_Typ, and its result is what gets
                        // stored.
                        fUN_LOESCHUNG = FdbTypen.DKZ99_Typ.decode(fUN_LOESCHUNG_l_str, xbContext);
                        _whichField = FUN_SR_Typ_2.Choice.fUN_LOESCHUNG;
                        // Moves on so the parent sees the element that follows this alternative.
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
            // With None the group is omitted entirely, which is how an absent optional choice is
            // written.
            if (_whichField != FUN_SR_Typ_2.Choice.None)
            {
                switch (_whichField)
                {
                    case FUN_SR_Typ_2.Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                        // Null declared type and false mean no xsi:type check and no nil marker
                        // for the nested value.
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case FUN_SR_Typ_2.Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                        // Converted back through DKZ99_Typ, the reverse of the step decode uses,
                        // before being written as character data.
                        string fUN_LOESCHUNG_l_str = FdbTypen.DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(fUN_LOESCHUNG_l_str);
                        encoder.encodeEndElement();
                        break;
                    // Reached only by a Choice value outside the defined members, for example an
                    // integer cast to Choice.
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }

        #endregion
    };
}
