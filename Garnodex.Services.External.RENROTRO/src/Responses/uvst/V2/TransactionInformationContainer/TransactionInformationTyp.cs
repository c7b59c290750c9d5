/*
 * Maps one transaction record between C# fields and XML in the transaction namespace. On the way
 * in, decode reads the start tag, sends attributes to hooks that do nothing, and then either
 * confirms that a nilled element is empty or hands over to decodeContent. decodeContent walks the
 * seventeen children in particleInfo order, storing four Int32 values, five decimals and eight
 * strings. On the way out, encode writes namespaces, an xsi:type when one is needed and the
 * attributes, and then either xsi:nil or encodeContent, which writes the same children in the same
 * order. The elementEmpty and _set_kostenstelle flags carry state between these steps and the
 * accessors.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionInformationContainer
{
    /// <summary>
    /// XML binding for one transaction record. Its children are read and written in a fixed
    /// sequence, and only Kostenstelle may be absent.
    /// </summary>
    public class TransactionInformationTyp : XBComplexType
    {
        /// <summary>
        /// decode does not use this name. encode compares it with the declared element type to
        /// decide whether to write xsi:type. Its namespace must stay the same as the one in the
        /// particleInfo entries.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/transaction", "TransactionInformationTyp");

        /// <summary>
        /// Captured by decode from the start tag, before the attributes are read. decodeContent
        /// uses it to tell whether there is any content to walk.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Set from the Id child after whitespace is collapsed and the text is parsed as Int32. A
        /// new instance holds 0 until a value is decoded or assigned. encodeContent writes it with
        /// ToString.
        /// </summary>
        protected int id;

        /// <summary>
        /// Filled and written the same way as id, from the second child, KundenId. It is 0 until it
        /// is decoded or assigned.
        /// </summary>
        protected int kundenId;

        /// <summary>
        /// Filled and written the same way as id, from the third child, UserId.
        /// </summary>
        protected int userId;

        /// <summary>
        /// Holds the Username text exactly as ReadString returned it, with no collapsing. It stays
        /// null on a new instance until it is decoded or assigned.
        /// </summary>
        protected string username;

        /// <summary>
        /// Holds the raw KundeNummer text. It stays a string and is never parsed as a number, so
        /// leading zeros and surrounding spaces in the XML survive a decode.
        /// </summary>
        protected string kundeNummer;

        /// <summary>
        /// An Int32 like id, taken from the sixth child, ProduktId.
        /// </summary>
        protected int produktId;

        /// <summary>
        /// Raw Produkt text, stored as ReadString returned it.
        /// </summary>
        protected string produkt;

        /// <summary>
        /// Raw AbfrageArt text, stored as ReadString returned it.
        /// </summary>
        protected string abfrageArt;

        /// <summary>
        /// A string whose whitespace is collapsed on decode and which is written back unchanged on
        /// encode. Its contents are never checked as a date.
        /// </summary>
        protected string angelegtAm;

        /// <summary>
        /// Raw TaId text. Like kundeNummer it is kept as a string, so no numeric rules apply to it.
        /// </summary>
        protected string taId;

        /// <summary>
        /// Parsed and formatted through XBSimpleType decimal helpers. A new instance holds 0, which
        /// encodeContent writes like any other value.
        /// </summary>
        protected decimal gebuehr;

        /// <summary>
        /// A decimal like gebuehr, taken from Entgelt, the twelfth child.
        /// </summary>
        protected decimal entgelt;

        /// <summary>
        /// A decimal like gebuehr, taken from Aufschlag.
        /// </summary>
        protected decimal aufschlag;

        /// <summary>
        /// A decimal like gebuehr, taken from Useware, the fourteenth child.
        /// </summary>
        protected decimal useware;

        /// <summary>
        /// A decimal like gebuehr, taken from Ust, the last of the five amount fields.
        /// </summary>
        protected decimal ust;

        /// <summary>
        /// Raw Parameter text. Parameter is the last required child, so a record that ends before
        /// it fails to decode.
        /// </summary>
        protected string parameter;

        /// <summary>
        /// This value counts only while _set_kostenstelle is true. Both readers throw otherwise,
        /// and encodeContent skips it.
        /// </summary>
        protected string kostenstelle;

        /// <summary>
        /// Tells an absent Kostenstelle apart from a null or empty one. The default of false means
        /// that a freshly built record omits the element when encoded.
        /// </summary>
        protected Boolean _set_kostenstelle = false;

        /// <summary>
        /// The order of these names is the order decodeContent requires the elements to appear in,
        /// and each index is used directly there. Inserting an entry shifts every later index.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("http://uvst.at/typen/transaction", "Id"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "KundenId"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "UserId"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Username"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "KundeNummer"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "ProduktId"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Produkt"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "AbfrageArt"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "AngelegtAm"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "TaId"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Gebuehr"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Entgelt"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Aufschlag"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Useware"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Ust"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Parameter"),
            new XBQualifiedName("http://uvst.at/typen/transaction", "Kostenstelle")

        };

        /// <summary>
        /// getId, setId and the Id property all read and write the same field, so a value set
        /// through one is seen through the others. No range is checked, and any Int32 is accepted.
        /// </summary>
        public Int32 getId()
        {
            return id;
        }

        /// <summary>
        /// A negative or zero id is stored and encoded as it is.
        /// </summary>
        public void setId(Int32 value)
        {
            id = value;
        }

        /// <summary>
        /// Property form of getId and setId over the same field.
        /// </summary>
        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }
        
        /// <summary>
        /// Same pattern as Id: the method pair and the property share kundenId.
        /// </summary>
        public Int32 getKundenId()
        {
            return kundenId;
        }

        public void setKundenId(Int32 value)
        {
            kundenId = value;
        }

        /// <summary>
        /// Property alias for getKundenId and setKundenId.
        /// </summary>
        public Int32 KundenId
        {
            get { return kundenId; }
            set { kundenId = value; }
        }
        
        /// <summary>
        /// Same pattern as Id, over userId.
        /// </summary>
        public Int32 getUserId()
        {
            return userId;
        }

        public void setUserId(Int32 value)
        {
            userId = value;
        }

        /// <summary>
        /// Property alias for getUserId and setUserId.
        /// </summary>
        public Int32 UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        
        /// <summary>
        /// Returns null for a record that was built in code and never given a Username.
        /// </summary>
        public String getUsername()
        {
            return username;
        }

        /// <summary>
        /// Null is accepted without a check. encodeContent still writes a Username element for it.
        /// </summary>
        public void setUsername(String value)
        {
            username = value;
        }

        /// <summary>
        /// Property alias over the same username field.
        /// </summary>
        public String Username
        {
            get { return username; }
            set { username = value; }
        }
        
        /// <summary>
        /// Returns the stored string as it is; decode does not trim it.
        /// </summary>
        public String getKundeNummer()
        {
            return kundeNummer;
        }

        /// <summary>
        /// Stores the value without checks, null included.
        /// </summary>
        public void setKundeNummer(String value)
        {
            kundeNummer = value;
        }

        /// <summary>
        /// Property alias for getKundeNummer and setKundeNummer.
        /// </summary>
        public String KundeNummer
        {
            get { return kundeNummer; }
            set { kundeNummer = value; }
        }
        
        /// <summary>
        /// Same pattern as Id, over produktId.
        /// </summary>
        public Int32 getProduktId()
        {
            return produktId;
        }

        public void setProduktId(Int32 value)
        {
            produktId = value;
        }

        /// <summary>
        /// Property alias for getProduktId and setProduktId.
        /// </summary>
        public Int32 ProduktId
        {
            get { return produktId; }
            set { produktId = value; }
        }
        
        /// <summary>
        /// Returns the stored Produkt text, which is null until it is decoded or assigned.
        /// </summary>
        public String getProdukt()
        {
            return produkt;
        }

        /// <summary>
        /// Stores the value without checks, null included.
        /// </summary>
        public void setProdukt(String value)
        {
            produkt = value;
        }

        /// <summary>
        /// Property alias over produkt.
        /// </summary>
        public String Produkt
        {
            get { return produkt; }
            set { produkt = value; }
        }
        
        /// <summary>
        /// Returns the raw AbfrageArt text.
        /// </summary>
        public String getAbfrageArt()
        {
            return abfrageArt;
        }

        /// <summary>
        /// Stores the value without checks, null included.
        /// </summary>
        public void setAbfrageArt(String value)
        {
            abfrageArt = value;
        }

        /// <summary>
        /// Property alias over abfrageArt.
        /// </summary>
        public String AbfrageArt
        {
            get { return abfrageArt; }
            set { abfrageArt = value; }
        }
        
        /// <summary>
        /// Returns the string as stored. A decoded value has collapsed whitespace, but an assigned
        /// one is kept exactly as given.
        /// </summary>
        public String getAngelegtAm()
        {
            return angelegtAm;
        }

        /// <summary>
        /// No format is enforced. Whatever string is stored here is written out as it is by
        /// encodeContent.
        /// </summary>
        public void setAngelegtAm(String value)
        {
            angelegtAm = value;
        }

        /// <summary>
        /// Property alias over angelegtAm.
        /// </summary>
        public String AngelegtAm
        {
            get { return angelegtAm; }
            set { angelegtAm = value; }
        }
        
        /// <summary>
        /// Returns the raw TaId text.
        /// </summary>
        public String getTaId()
        {
            return taId;
        }

        /// <summary>
        /// Stores the value without checks, null included.
        /// </summary>
        public void setTaId(String value)
        {
            taId = value;
        }

        /// <summary>
        /// Property alias over taId.
        /// </summary>
        public String TaId
        {
            get { return taId; }
            set { taId = value; }
        }
        
        /// <summary>
        /// Returns the decimal held in gebuehr, which is 0 on a new instance.
        /// </summary>
        public Decimal getGebuehr()
        {
            return gebuehr;
        }

        /// <summary>
        /// Any decimal is accepted. Negative amounts are stored and encoded like any others.
        /// </summary>
        public void setGebuehr(Decimal value)
        {
            gebuehr = value;
        }

        /// <summary>
        /// Property alias over gebuehr.
        /// </summary>
        public Decimal Gebuehr
        {
            get { return gebuehr; }
            set { gebuehr = value; }
        }
        
        /// <summary>
        /// Same decimal pattern as Gebuehr, over entgelt.
        /// </summary>
        public Decimal getEntgelt()
        {
            return entgelt;
        }

        public void setEntgelt(Decimal value)
        {
            entgelt = value;
        }

        /// <summary>
        /// Property alias over entgelt.
        /// </summary>
        public Decimal Entgelt
        {
            get { return entgelt; }
            set { entgelt = value; }
        }
        
        /// <summary>
        /// Same decimal pattern as Gebuehr, over aufschlag.
        /// </summary>
        public Decimal getAufschlag()
        {
            return aufschlag;
        }

        public void setAufschlag(Decimal value)
        {
            aufschlag = value;
        }

        /// <summary>
        /// Property alias over aufschlag.
        /// </summary>
        public Decimal Aufschlag
        {
            get { return aufschlag; }
            set { aufschlag = value; }
        }
        
        /// <summary>
        /// Same decimal pattern as Gebuehr, over useware.
        /// </summary>
        public Decimal getUseware()
        {
            return useware;
        }

        public void setUseware(Decimal value)
        {
            useware = value;
        }

        /// <summary>
        /// Property alias over useware.
        /// </summary>
        public Decimal Useware
        {
            get { return useware; }
            set { useware = value; }
        }
        
        /// <summary>
        /// Same decimal pattern as Gebuehr, over ust.
        /// </summary>
        public Decimal getUst()
        {
            return ust;
        }

        public void setUst(Decimal value)
        {
            ust = value;
        }

        /// <summary>
        /// Property alias over ust.
        /// </summary>
        public Decimal Ust
        {
            get { return ust; }
            set { ust = value; }
        }
        
        /// <summary>
        /// Returns the raw Parameter text.
        /// </summary>
        public String getParameter()
        {
            return parameter;
        }

        /// <summary>
        /// Stores the value without checks, null included.
        /// </summary>
        public void setParameter(String value)
        {
            parameter = value;
        }

        /// <summary>
        /// Property alias over parameter.
        /// </summary>
        public String Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }
        
        /// <summary>
        /// Reading an unset Kostenstelle throws rather than returning null. Check isSetKostenstelle
        /// first.
        /// </summary>
        public String getKostenstelle()
        {
            // The guard reads only the flag, not the string, so a Kostenstelle set to null reads
            // back as null without throwing.
            if (!_set_kostenstelle)
                throw new XBException("field kostenstelle not set");
            return kostenstelle;
        }            

        /// <summary>
        /// True after setKostenstelle(value), after a property assignment, or after decoding a
        /// Kostenstelle element. False on a new instance and after the setKostenstelle overload
        /// with no argument.
        /// </summary>
        public Boolean isSetKostenstelle()
        {
            return _set_kostenstelle;
        }

        public void setKostenstelle(String value)
        {
            // The value and the flag are set together, so the next encode writes the element, even
            // for an empty string.
            kostenstelle = value;
            _set_kostenstelle = true;
        }

        /// <summary>
        /// The overload with no argument marks the field as absent. The stored string stays in
        /// place, but it is hidden again until a value is assigned.
        /// </summary>
        public void setKostenstelle()
        {
            // Only the flag is cleared. Calling setKostenstelle(value) later overwrites the old
            // string anyway.
            _set_kostenstelle = false;
        }
        
        /// <summary>
        /// Assigning through the property, even null, marks the field as present, so it will be
        /// encoded.
        /// </summary>
        public String Kostenstelle
        {
            // Same guard as getKostenstelle, so the method and the property fail in the same
            // cases.
            get
            {
                if (!_set_kostenstelle)
                    throw new XBException("field kostenstelle not set");
                return kostenstelle;            
            }
            set
            {
                // Same effect as setKostenstelle(value).
                kostenstelle = value; _set_kostenstelle = true;
            }
        }
        /// <summary>
        /// There are no attributes on this type, so these hooks do nothing. Subclasses can override
        /// them.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false means the attribute was not handled. decode ignores the result, so every
        /// attribute other than xsi and xmlns is dropped without error.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes nothing, so the element carries only what encode adds: namespaces, and xsi:type
        /// or xsi:nil when they apply.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Walks the children with one cursor: each block checks the current child against one
        /// particleInfo entry, consumes it and moves to the next. decode passes true for
        /// decodeAllContent.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            // Only XmlException is caught and wrapped. The exceptions that this method throws
            // itself, below, are not wrapped here.
            try
            {
                // gotChild is true while the reader sits on a child start element. Every block
                // tests it first and updates it after consuming its element.
                Boolean gotChild;
                // elementEmpty is set by decode before this method runs. For a self-closing
                // element the reader is not moved, so it cannot walk past the end of this record
                // into a sibling.
                if (!elementEmpty)
                    gotChild = XMLStreamHelper.moveToContentElement(reader);
                else
                {
                    // An empty record has no children, so control falls to the final else and
                    // throws XBOccurrencesException(0), because Id is required.
                    gotChild = false;
                }
                // If the first move finds no child at all, for example an element that holds only
                // whitespace, the same occurrence error is thrown as for an empty element.
                if (gotChild)
                {
                    // name and ns mirror the current child's qualified name. Each block compares
                    // against them, so they must be refreshed after every advance.
                    String name = null;
                    String ns = null;

                    // Captured once here for the first child. After that, each block refreshes
                    // them only when another child follows.
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Each child element is matched only in schema order: the one expected next
                    // must be the current element, otherwise decoding stops with an error.
                    // Reordering these blocks or the particleInfo entries changes which documents
                    // are accepted.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        // Called on each child before its text is read, so a schemaLocation
                        // attribute on a child is taken into the context rather than being
                        // skipped.
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String idString;
                        Int32 idVal;
                        // ReadString returns the text inside Id. The conversion on the next lines
                        // then decides whether that text is a valid Int32.
                        idString = reader.ReadString();
                        // Whitespace is collapsed before integer parsing so that values such as "
                        // 42 " still parse. String fields such as Username skip this step and keep
                        // their text exactly as read.
                        idString = XBSimpleType.whitespaceCollapse(idString);
                        // If parsing throws, id keeps its previous value. Fields decoded earlier
                        // in the same call have already been overwritten, and later ones are not
                        // touched.
                        idVal = XBSimpleType.parseInt32(idString);
                        // The field is assigned only after parsing succeeds, so a failed parse
                        // never leaves half a value in id.
                        id = idVal;
                        // Moves past the end of Id to the next child start element, or returns
                        // false when this record's end tag comes first.
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        // When no child follows, name and ns keep stale values. That is harmless,
                        // because every later test checks gotChild first.
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A different element where Id was expected is reported as unexpected;
                        // running out of children before Id is reported as a missing occurrence.
                        // Every required field below follows the same two-way rule.
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        // The name passed is the field name, "id", not the element name "Id". The
                        // same holds for the other required fields.
                        throw new XBOccurrencesException(0, "id");

                    }
                    // KundenId must come directly after Id. If it is missing while UserId is
                    // present, the result is an unexpected-element error naming UserId.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String kundenIdString;
                        Int32 kundenIdVal;
                        // For example, the text "\n  7\n" collapses to "7" and stores 7.
                        kundenIdString = reader.ReadString();
                        kundenIdString = XBSimpleType.whitespaceCollapse(kundenIdString);
                        kundenIdVal = XBSimpleType.parseInt32(kundenIdString);
                        kundenId = kundenIdVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        // Reached when the record ends right after Id.
                        throw new XBOccurrencesException(0, "kundenId");

                    }
                    // UserId is the third required child and follows the same integer path as Id.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String userIdString;
                        Int32 userIdVal;
                        userIdString = reader.ReadString();
                        userIdString = XBSimpleType.whitespaceCollapse(userIdString);
                        userIdVal = XBSimpleType.parseInt32(userIdString);
                        userId = userIdVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        // Reached when the record ends right after KundenId.
                        throw new XBOccurrencesException(0, "userId");
                    }
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
                    {
                        // Username takes the string path: no collapse and no parse.
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String usernameString;
                        String usernameVal;
                        // For example, the text " Max " is stored as " Max ", spaces included.
                        usernameString = reader.ReadString();
                        // For strings the Val local makes no conversion; it only keeps the shape
                        // of the numeric blocks.
                        usernameVal = usernameString;
                        username = usernameVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "username");
                    }
                    // KundeNummer is the fifth child and is stored as raw text like Username.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String kundeNummerString;
                        String kundeNummerVal;
                        // Digits with leading zeros, such as "007", are kept as "007" because no
                        // numeric parse takes place.
                        kundeNummerString = reader.ReadString();
                        kundeNummerVal = kundeNummerString;
                        kundeNummer = kundeNummerVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "kundeNummer");
                    }
                    // ProduktId goes through the integer path like Id.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String produktIdString;
                        Int32 produktIdVal;
                        produktIdString = reader.ReadString();
                        // Collapsed first, so "  15  " parses as 15.
                        produktIdString = XBSimpleType.whitespaceCollapse(produktIdString);
                        produktIdVal = XBSimpleType.parseInt32(produktIdString);
                        produktId = produktIdVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "produktId");
                    }
                    // Produkt is the seventh child and is kept as raw text.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String produktString;
                        String produktVal;
                        produktString = reader.ReadString();
                        produktVal = produktString;
                        produkt = produktVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "produkt");
                    }
                    // AbfrageArt is the eighth child and is kept as raw text.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String abfrageArtString;
                        String abfrageArtVal;
                        abfrageArtString = reader.ReadString();
                        abfrageArtVal = abfrageArtString;
                        abfrageArt = abfrageArtVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "abfrageArt");
                    }
                    // AngelegtAm is the ninth child.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String angelegtAmString;
                        String angelegtAmVal;
                        angelegtAmString = reader.ReadString();
                        // AngelegtAm is collapsed like the numeric fields but kept as a string: no
                        // date parsing happens here, so a malformed timestamp is accepted as it
                        // stands.
                        angelegtAmString = XBSimpleType.whitespaceCollapse(angelegtAmString);
                        // After the collapse, the text is kept as it is, with no conversion.
                        angelegtAmVal = angelegtAmString;
                        angelegtAm = angelegtAmVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "angelegtAm");
                    }
                    // TaId is the tenth child and is kept as raw text, unlike the integer
                    // identifiers before it.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String taIdString;
                        String taIdVal;
                        taIdString = reader.ReadString();
                        taIdVal = taIdString;
                        taId = taIdVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "taId");
                    }
                    // Gebuehr opens the run of five decimal children, Gebuehr through Ust, which
                    // share one path.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String gebuehrString;
                        Decimal gebuehrVal;
                        // For example, the text "  12.50 " collapses to "12.50" and is stored as
                        // the decimal 12.50.
                        gebuehrString = reader.ReadString();
                        gebuehrString = XBSimpleType.whitespaceCollapse(gebuehrString);
                        // The fee fields are parsed as decimal, not double, so values such as 0.10
                        // come through without binary rounding.
                        gebuehrVal = XBSimpleType.parseDecimal(gebuehrString);
                        // As with the integers, the field changes only after parsing succeeds.
                        gebuehr = gebuehrVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "gebuehr");
                    }
                    // Entgelt is the twelfth child and takes the decimal path.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String entgeltString;
                        Decimal entgeltVal;
                        entgeltString = reader.ReadString();
                        entgeltString = XBSimpleType.whitespaceCollapse(entgeltString);
                        entgeltVal = XBSimpleType.parseDecimal(entgeltString);
                        entgelt = entgeltVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "entgelt");
                    }
                    // Aufschlag is the thirteenth child and takes the decimal path.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String aufschlagString;
                        Decimal aufschlagVal;
                        aufschlagString = reader.ReadString();
                        aufschlagString = XBSimpleType.whitespaceCollapse(aufschlagString);
                        aufschlagVal = XBSimpleType.parseDecimal(aufschlagString);
                        aufschlag = aufschlagVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "aufschlag");
                    }
                    // Useware is the fourteenth child. Its text passes through locals named
                    // differently from the field, but the value is stored in useware.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String uservewareString;
                        Decimal uservewareVal;
                        uservewareString = reader.ReadString();
                        uservewareString = XBSimpleType.whitespaceCollapse(uservewareString);
                        uservewareVal = XBSimpleType.parseDecimal(uservewareString);
                        useware = uservewareVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "useware");
                    }
                    // Ust is the last decimal child, at particleInfo index 14.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String ustString;
                        Decimal ustVal;
                        ustString = reader.ReadString();
                        ustString = XBSimpleType.whitespaceCollapse(ustString);
                        ustVal = XBSimpleType.parseDecimal(ustString);
                        ust = ustVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "ust");
                    }
                    // Parameter is the last required child. If no child follows it, the record can
                    // end here without error.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String parameterString;
                        String parameterVal;
                        // The text is kept exactly as read, spaces included.
                        parameterString = reader.ReadString();
                        parameterVal = parameterString;
                        parameter = parameterVal;
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                        if (gotChild)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotChild)
                            throw new XBUnexpectedElementException(ns, name);
                        throw new XBOccurrencesException(0, "parameter");
                    }
                    // Kostenstelle is the only optional child, so a mismatch here is not an error.
                    // The flag is left as it was, and the check after this block rejects whatever
                    // element follows.
                    if (gotChild && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, name))
                    {
                        // Reached only when Kostenstelle directly follows Parameter; in any other
                        // position the final check rejects it.
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String kostenstelleString;
                        String kostenstelleVal;
                        // An empty Kostenstelle element still counts as present: the stored string
                        // is whatever ReadString returns, and the flag is set.
                        kostenstelleString = reader.ReadString();
                        kostenstelleVal = kostenstelleString;
                        kostenstelle = kostenstelleVal;
                        // Setting the flag is what makes the decoded value readable through
                        // getKostenstelle and the Kostenstelle property, and what lets
                        // encodeContent write it back out.
                        _set_kostenstelle = true;
                        // name and ns are not refreshed here, because the check that follows reads
                        // the reader's current name directly.
                        gotChild = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // When the whole content must be consumed, any element left over after the
                    // last known child fails the decode, including a second Kostenstelle or an
                    // element in the wrong position.
                    if (decodeAllContent && gotChild)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                // The return value tells a caller decoding only part of the content whether an
                // unread child element is still waiting at the reader.
                return (gotChild);

            }
            catch (XmlException e)
            {
                // XmlException from the reader is wrapped, so callers only have to handle the
                // XBException family.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Every required element is written on each call. Strings that were never assigned are
        /// passed to encodeChars as null.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // Each element gets the container's namespace URI and prefix. The element names
            // written here must match the particleInfo entries, or the output would not decode
            // back.
            encoder.encodeStartElement("Id", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String idString;
            // For example, id 42 produces <Id>42</Id>.
            idString = id.ToString();
            // Integers and decimals are written without escaping because their formatted text has
            // no XML markup characters. Free-text fields go through encodeChars.
            encoder.encodeCharsNoEscaping(idString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("KundenId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String kundenIdString;
            kundenIdString = kundenId.ToString();
            encoder.encodeCharsNoEscaping(kundenIdString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("UserId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String userIdString;
            userIdString = userId.ToString();
            encoder.encodeCharsNoEscaping(userIdString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Username", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String usernameString;
            usernameString = username;
            // Username is written as stored, with no trimming, so leading and trailing spaces from
            // a decode are written back out.
            encoder.encodeChars(usernameString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("KundeNummer", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String kundeNummerString;
            kundeNummerString = kundeNummer;
            // KundeNummer is written as stored; a value such as "007" goes out unchanged.
            encoder.encodeChars(kundeNummerString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("ProduktId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String produktIdString;
            produktIdString = produktId.ToString();
            // Written with ToString like Id.
            encoder.encodeCharsNoEscaping(produktIdString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Produkt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String produktString;
            produktString = produkt;
            // Produkt is written as stored.
            encoder.encodeChars(produktString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("AbfrageArt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String abfrageArtString;
            abfrageArtString = abfrageArt;
            // AbfrageArt is written as stored.
            encoder.encodeChars(abfrageArtString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("AngelegtAm", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String angelegtAmString;
            angelegtAmString = angelegtAm;
            // AngelegtAm is written as free text. The collapse done on decode is not repeated
            // here, so an assigned value with extra spaces keeps them.
            encoder.encodeChars(angelegtAmString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("TaId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String taIdString;
            taIdString = taId;
            // TaId is written as stored.
            encoder.encodeChars(taIdString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Gebuehr", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String gebuehrString;
            // formatDecimal is used rather than ToString, which depends on culture. Under a German
            // culture ToString would print 1,50 where 1.50 is needed.
            gebuehrString = XBSimpleType.formatDecimal(gebuehr);
            // The formatted decimal is plain number text, so it goes out unescaped.
            encoder.encodeCharsNoEscaping(gebuehrString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Entgelt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String entgeltString;
            entgeltString = XBSimpleType.formatDecimal(entgelt);
            // Same decimal formatting as Gebuehr.
            encoder.encodeCharsNoEscaping(entgeltString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Aufschlag", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String aufschlagString;
            aufschlagString = XBSimpleType.formatDecimal(aufschlag);
            // Same decimal formatting as Gebuehr.
            encoder.encodeCharsNoEscaping(aufschlagString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Useware", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String uservewareString;
            uservewareString = XBSimpleType.formatDecimal(useware);
            // Same decimal formatting as Gebuehr.
            encoder.encodeCharsNoEscaping(uservewareString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Ust", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String ustString;
            ustString = XBSimpleType.formatDecimal(ust);
            // Same decimal formatting as Gebuehr. Ust is the last numeric element written.
            encoder.encodeCharsNoEscaping(ustString);
            encoder.encodeEndElement();


            encoder.encodeStartElement("Parameter", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            String parameterString;
            parameterString = parameter;
            // Parameter is the last required element written, matching its position in the decode
            // order.
            encoder.encodeChars(parameterString);
            encoder.encodeEndElement();


            // Kostenstelle is written only when its flag is set. Clearing the flag therefore drops
            // the element, but keeps the value in memory.
            if (_set_kostenstelle)
            {
                // Written last, as in decode, so a document produced here decodes back with the
                // flag set again.
                encoder.encodeStartElement("Kostenstelle", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
                String kostenstelleString;
                kostenstelleString = kostenstelle;
                // A null value assigned through the setter still reaches this call, because the
                // flag alone decides whether the element is written.
                encoder.encodeChars(kostenstelleString);
                encoder.encodeEndElement();
            }
            

        }

        /// <summary>
        /// The order matters here: the empty-element check must come before the attribute loop,
        /// because moving onto attributes changes what the reader reports for the element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            // Namespace declarations on the start tag are handled before anything else reads the
            // element.
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode attributes
            Boolean hasAttr;
            // The loop leaves the reader on the last attribute. It relies on the content helpers
            // to move it back to the element's children.
            for (hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                // Value and NamespaceURI are read first, because the namespace decides whether the
                // attribute is passed on.
                String value = reader.Value;
                String attrNs = reader.NamespaceURI;
                //Skip xsi and xmlns attributes
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Local name and prefix are read only for attributes that are passed to
                    // decodeAttr.
                    String attrName = reader.LocalName;
                    String attrPrefix = reader.Prefix;
                    // Passing null for the presence flags is acceptable only because this type's
                    // decodeAttr and validateAttrs ignore them. A subclass that overrides them
                    // gets null.
                    decodeAttr(attrName, attrNs, attrPrefix, value, null, xbContext);
                }
            }
            // Called once, after all attributes have been seen. Here it does nothing.
            validateAttrs(null);


            // decode content
            if (isNilled)
            {
                // With xsi:nil the element must have no content, and the fields keep their
                // defaults: zeros, nulls, and Kostenstelle unset.
                XMLStreamHelper.assertEmptyElement(reader);
                // Returns without resetting anything. On a reused instance, the fields and the
                // Kostenstelle flag keep whatever values they held before.
                return;
            }
            // Passing true makes leftover children fail the decode. The boolean that decodeContent
            // returns is discarded here.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// ignoreContent decides between writing the children and writing xsi:nil; elemDeclType
        /// decides whether xsi:type is added.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            // Namespaces come first so that the prefixes used by xsi:type and by the children are
            // declared on this element.
            encodeNamespaces(encoder);

            // xsi:type is emitted only when the declared element type is known and differs from
            // this type, so that a reader can still select this type when it stands in for a base
            // type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // For example, with a null elemDeclType, or one equal to XSD_TYPE, no xsi:type is
                // written.
                encoder.encodeXsiType(XSD_TYPE);
            }

            //encode attributes
            encodeAttrs(encoder, xbContext);

            //encode content
            if (ignoreContent)
            {
                // ignoreContent writes the element as xsi:nil="true" with no children, which
                // mirrors the isNilled branch in decode.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                // Returns before encodeContent, so a nil element carries no children even when
                // fields hold values.
                return;
            }
            // Reached only when content is wanted. Kostenstelle is written only when its flag is
            // set.
            encodeContent(encoder, xbContext);
        }
    }
}
