/*
 * Holds a run of up to five optional child elements that appear inline in a parent element without
 * a wrapper, and reads and writes them in one fixed order. The parent calls the static acceptsElem
 * to see whether the current element starts the group. It then calls decode with the reader
 * already on that element; decode consumes matching members one after another and leaves the first
 * non-matching element for the parent. encode writes each present member in the same order. Two
 * members are plain strings with separate set flags; the other three are nested objects that count
 * as present when non-null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenVerarbeitungResponse
{
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class Visualisierung_Grp_Group
    {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
            "Visualisierung_Grp_Group");

        protected bool elementEmpty;
        /// <summary>
        /// Member names in schema order; decode and acceptsElem refer to them by index 0 to 4, so
        /// reordering this array changes which member each step matches.
        /// </summary>
        protected static object[] particleInfo =
            new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
             "SachverhaltUeberschrift"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
              "Sachverhalt"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
               "AuszugUeberschrift"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
                "AuszugKopf"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
                 "AuszugText") };

        protected string sachverhaltUeberschrift;
        /// <summary>
        /// Presence is kept in its own flag, so whether the heading is written does not depend on
        /// the string it holds.
        /// </summary>
        protected bool _set_sachverhaltUeberschrift;
        protected Visualisierung_Grp_Group_Sachverhalt sachverhalt;
        protected string auszugUeberschrift;
        protected bool _set_auszugUeberschrift;
        protected Visualisierung_Grp_Group_AuszugKopf auszugKopf;
        protected Visualisierung_Grp_Group_AuszugText auszugText;

        /// <summary>
        /// True when the name matches any member, not just the first, because every member is
        /// optional and the group may start with any of them. Example: a parent whose next child is
        /// AuszugKopf gets true here, and decode then skips the first three steps.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
            {
                return true;
            }

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
            {
                return true;
            }

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName))
            {
                return true;
            }

            return false;
        }

        public string getSachverhaltUeberschrift()
        {
            if (!this._set_sachverhaltUeberschrift)
            {
                throw new XBException("field sachverhaltUeberschrift not set");
            }

            return this.sachverhaltUeberschrift;
        }

        public bool isSetSachverhaltUeberschrift()
        {
            return this._set_sachverhaltUeberschrift;
        }

        public void setSachverhaltUeberschrift(string value)
        {
            this.sachverhaltUeberschrift = value;
            this._set_sachverhaltUeberschrift = true;
        }

        /// <summary>
        /// Clears the flag only; the previous string remains in the field but is neither returned
        /// nor encoded.
        /// </summary>
        public void setSachverhaltUeberschrift()
        {
            this._set_sachverhaltUeberschrift = false;
        }

        public string SachverhaltUeberschrift
        {
            get
            {
                if (!this._set_sachverhaltUeberschrift)
                {
                    throw new XBException("field sachverhaltUeberschrift not set");
                }

                return this.sachverhaltUeberschrift;
            }

            set
            {
                this.sachverhaltUeberschrift = value;
                this._set_sachverhaltUeberschrift = true;
            }
        }

        public Visualisierung_Grp_Group_Sachverhalt getSachverhalt()
        {
            if (this.sachverhalt == null)
            {
                throw new XBException("field sachverhalt not set");
            }

            return this.sachverhalt;
        }

        public bool isSetSachverhalt()
        {
            return this.sachverhalt != null;
        }

        /// <summary>
        /// Null clears this member; object members have no separate flag.
        /// </summary>
        public void setSachverhalt(Visualisierung_Grp_Group_Sachverhalt value)
        {
            this.sachverhalt = value;
        }

        public Visualisierung_Grp_Group_Sachverhalt Sachverhalt
        {
            get
            {
                if (this.sachverhalt == null)
                {
                    throw new XBException("field sachverhalt not set");
                }

                return this.sachverhalt;
            }

            set
            {
                this.sachverhalt = value;
            }
        }

        public string getAuszugUeberschrift()
        {
            if (!this._set_auszugUeberschrift)
            {
                throw new XBException("field auszugUeberschrift not set");
            }

            return this.auszugUeberschrift;
        }

        public bool isSetAuszugUeberschrift()
        {
            return this._set_auszugUeberschrift;
        }

        public void setAuszugUeberschrift(string value)
        {
            this.auszugUeberschrift = value;
            this._set_auszugUeberschrift = true;
        }

        public void setAuszugUeberschrift()
        {
            this._set_auszugUeberschrift = false;
        }

        public string AuszugUeberschrift
        {
            get
            {
                if (!this._set_auszugUeberschrift)
                {
                    throw new XBException("field auszugUeberschrift not set");
                }

                return this.auszugUeberschrift;
            }

            set
            {
                this.auszugUeberschrift = value;
                this._set_auszugUeberschrift = true;
            }
        }

        public Visualisierung_Grp_Group_AuszugKopf getAuszugKopf()
        {
            if (this.auszugKopf == null)
            {
                throw new XBException("field auszugKopf not set");
            }

            return this.auszugKopf;
        }

        public bool isSetAuszugKopf()
        {
            return this.auszugKopf != null;
        }

        public void setAuszugKopf(Visualisierung_Grp_Group_AuszugKopf value)
        {
            this.auszugKopf = value;
        }

        public Visualisierung_Grp_Group_AuszugKopf AuszugKopf
        {
            get
            {
                if (this.auszugKopf == null)
                {
                    throw new XBException("field auszugKopf not set");
                }

                return this.auszugKopf;
            }

            set
            {
                this.auszugKopf = value;
            }
        }

        public Visualisierung_Grp_Group_AuszugText getAuszugText()
        {
            if (this.auszugText == null)
            {
                throw new XBException("field auszugText not set");
            }

            return this.auszugText;
        }

        public bool isSetAuszugText()
        {
            return this.auszugText != null;
        }

        public void setAuszugText(Visualisierung_Grp_Group_AuszugText value)
        {
            this.auszugText = value;
        }

        public Visualisierung_Grp_Group_AuszugText AuszugText
        {
            get
            {
                if (this.auszugText == null)
                {
                    throw new XBException("field auszugText not set");
                }

                return this.auszugText;
            }

            set
            {
                this.auszugText = value;
            }
        }

        /// <summary>
        /// Expects the reader on the first member, which the caller has already checked with
        /// acceptsElem. Each step matches only the current element, so members must arrive in the
        /// array's order. Example: with AuszugKopf followed by Sachverhalt, AuszugKopf is decoded,
        /// but the Sachverhalt step has already passed, so Sachverhalt is left on the reader for
        /// the parent. Absent members keep whatever value the fields already had.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string elemLocalName = null;
                string elemNs = null;

                // 'SachverhaltUeberschrift'
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                // Starts true because the caller has already positioned the reader on an element.
                bool contentFound = true;

                // If the current element is not SachverhaltUeberschrift, nothing is consumed and
                // the same cached name is tried against the next member.
                if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                        elemNs, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // Takes the element's text as the value; no conversion or check is done on it.
                    string decodedVal = reader.ReadString();
                    this.sachverhaltUeberschrift = decodedVal;
                    this._set_sachverhaltUeberschrift = true;
                    // Moves to the next element. The cached name is refreshed only if one exists,
                    // and a false result makes every later step skip.
                    contentFound = XMLStreamHelper.moveToContentElement(reader);

                    if (contentFound)
                    {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

                // 'Sachverhalt'
                if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                        elemNs, elemLocalName))
                {
                    // A new object is created for each decoded occurrence and reads its own
                    // attributes and content from the current element.
                    this.sachverhalt = new Visualisierung_Grp_Group_Sachverhalt();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.sachverhalt.decode(reader, xbContext, false, false);
                    contentFound = XMLStreamHelper.moveToContentElement(reader);

                    if (contentFound)
                    {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

                // 'AuszugUeberschrift'
                if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                        elemNs, elemLocalName))
                {
                    // Same pattern as the first heading: text read directly, flag set, reader
                    // moved on.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    string decodedVal = reader.ReadString();
                    this.auszugUeberschrift = decodedVal;
                    this._set_auszugUeberschrift = true;
                    contentFound = XMLStreamHelper.moveToContentElement(reader);

                    if (contentFound)
                    {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

                // 'AuszugKopf'
                if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
                        elemNs, elemLocalName))
                {
                    // Reached only if the current element is AuszugKopf; otherwise the field is
                    // untouched and the reader stays where it is.
                    this.auszugKopf = new Visualisierung_Grp_Group_AuszugKopf();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.auszugKopf.decode(reader, xbContext, false, false);
                    contentFound = XMLStreamHelper.moveToContentElement(reader);

                    if (contentFound)
                    {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

                // 'AuszugText'
                if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
                        elemNs, elemLocalName))
                {
                    this.auszugText = new Visualisierung_Grp_Group_AuszugText();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.auszugText.decode(reader, xbContext, false, false);
                    // Last member, so the next element's name is not cached; the parent checks for
                    // end of content itself.
                    contentFound = XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException e)
            {
                // XmlException from the reader is wrapped so that callers see only XBException.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes members in the order decode expects, each wrapped in its own start and end
        /// element in this group's namespace. Nothing encloses the group as a whole, so the output
        /// lands directly inside the parent element. Members that are unset or null are left out.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // String members use the set flag rather than a null check, so the element is written
            // whenever the flag is set, whatever the string holds.
            if (this._set_sachverhaltUeberschrift)
            {
                encoder.encodeStartElement("SachverhaltUeberschrift",
                    _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string decodedVal = this.sachverhaltUeberschrift;
                encoder.encodeChars(decodedVal);
                encoder.encodeEndElement();
            }

            // Object members count as present when non-null, matching the isSet methods.
            if (this.sachverhalt != null)
            {
                encoder.encodeStartElement("Sachverhalt",
                    _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.sachverhalt.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (this._set_auszugUeberschrift)
            {
                encoder.encodeStartElement("AuszugUeberschrift",
                    _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string decodedVal = this.auszugUeberschrift;
                encoder.encodeChars(decodedVal);
                encoder.encodeEndElement();
            }

            if (this.auszugKopf != null)
            {
                encoder.encodeStartElement("AuszugKopf",
                    _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.auszugKopf.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (this.auszugText != null)
            {
                encoder.encodeStartElement("AuszugText",
                    _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.auszugText.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
}
