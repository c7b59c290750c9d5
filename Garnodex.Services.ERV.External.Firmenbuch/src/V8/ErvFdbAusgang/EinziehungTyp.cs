/*
 * Maps the EinziehungTyp XML element to and from a C# object and limits its Waehrung child to a
 * fixed set of allowed values. The decode method reads the element's attributes, then
 * decodeContent walks the four children in strict schema order (EinschreiterCode, Waehrung,
 * Betrag, Bankverbindung) and fills the matching fields. The encode method writes the children
 * back in that same order through encodeContent. Each simple value goes through its type's static
 * decode/encode pair. EinziehungTyp_Waehrung supplies the allowed currency values, and
 * BankverbindungTyp decodes and encodes its own nested content.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


	/// <summary>
	/// Closed set of currency values: the private constructor means the static EUR field is the
	/// only instance that can exist, so callers compare by reference and never build new values.
	/// </summary>
	public class EinziehungTyp_Waehrung
	{
		/// <summary>
		/// The only allowed value; validate and decode return this same object, so any two decoded
		/// currencies are reference-equal.
		/// </summary>
		public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung ("EUR");

		private string lexicalValue;
        private string actualValue;  

        /// <summary>
        /// Shared by all instances and created once, on the first construction, which happens when
        /// the static EUR field is initialised.
        /// </summary>
        private static XBContext xbContext = null;

		private EinziehungTyp_Waehrung (string lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue ();
		}

		/// <summary>
		/// The lexical and actual values end up identical, so valueOf, toString and ToString all
		/// return the same text.
		/// </summary>
		private void assignValue ()
		{
			if (xbContext == null) {
				xbContext = new XBContext();
            }
            this.actualValue = this.lexicalValue;
        }

		public string valueOf ()
		{
			return (this.actualValue);
		}

		/// <summary>
		/// Matching is exact and case-sensitive through string.CompareTo, with no trimming, so "
		/// EUR" or "eur" are rejected. A null value compares as greater, so null is rejected too.
		/// </summary>
		public static EinziehungTyp_Waehrung validate (System.String value)
		{
			if (EinziehungTyp_Waehrung.EUR.actualValue.CompareTo (value) == 0) { return (EinziehungTyp_Waehrung.EUR); }
            // The rejected text is wrapped in double quotes in the message, so "USD" produces the
            // message "USD" with its quotes included.
            throw new XBEnumException ("\"" + value + "\"");
		}


		public string toString ()
		{
			return (this.lexicalValue);
		}

		public override System.String ToString ()
		{
			return this.lexicalValue;
		}

        /// <summary>
        /// Writes the lexical form; the context argument is not consulted.
        /// </summary>
        public static System.String encode (EinziehungTyp_Waehrung value, XBContext xbContext)
        {
            return (value.toString ());
        }


		/// <summary>
		/// Performs no whitespace handling itself, so callers must collapse whitespace first, as
		/// decodeContent does, or padded text will fail validate.
		/// </summary>
		public static EinziehungTyp_Waehrung decode (System.String text, XBContext xbContext)
		{
			return (EinziehungTyp_Waehrung.validate (text));
		}

	}


    public class EinziehungTyp : XBComplexType
    {
        public static readonly XBQualifiedName  XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EinziehungTyp");

		/// <summary>
		/// Element names in schema order; decodeContent compares against index 0 to 3, so
		/// reordering this array changes which child is expected at each step.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EinschreiterCode"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Waehrung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Betrag"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Bankverbindung")

		};

		// Reader variables

        protected bool     elementEmpty;

		// Element variables

        protected System.String einschreiterCode;


        protected EinziehungTyp_Waehrung waehrung;

        /// <summary>
        /// A plain decimal with no set flag: it starts at 0 and encodeContent always writes it, so
        /// an amount that was never assigned is emitted from 0m.
        /// </summary>
        protected System.Decimal betrag;

        protected BankverbindungTyp bankverbindung;

        public System.String getEinschreiterCode () { 
            return this.einschreiterCode;
        }

        public void setEinschreiterCode (System.String value) { 
            this.einschreiterCode = value;
        }

        public System.String EinschreiterCode { 
            get {
                return this.einschreiterCode;
            }

            set { 
                this.einschreiterCode = value;
            }
        }


        /// <summary>
        /// Throws rather than returning null when Waehrung has not been assigned; use isSetWaehrung
        /// to test first.
        /// </summary>
        public EinziehungTyp_Waehrung getWaehrung () { 
            if (this.waehrung == null) {
                throw new XBException("field waehrung not set");
            }
            return this.waehrung;
        }

        public bool isSetWaehrung() { 
            return (this.waehrung != null);
        }

        public void setWaehrung (EinziehungTyp_Waehrung value) { 
            this.waehrung = value;
        }

        public EinziehungTyp_Waehrung Waehrung { 
            get {
                if (this.waehrung == null) {
                    throw new XBException("field waehrung not set");
                }
                return this.waehrung;
            }

            set { 
                this.waehrung = value;
            }
        }

        public decimal getBetrag () { 
            return this.betrag;
        }

        public void setBetrag (decimal value) { 
            this.betrag = value;
        }

        public decimal Betrag { 
            get {
                return this.betrag;
            }

            set { 
                this.betrag = value;
            }
        }

        public BankverbindungTyp getBankverbindung () { 
            if (this.bankverbindung == null) {
                throw new XBException("field bankverbindung not set");
            }
            return this.bankverbindung;
        }

        public bool isSetBankverbindung() { 
            return (this.bankverbindung != null);
        }

        public void setBankverbindung (BankverbindungTyp value) { 
            this.bankverbindung = value;
        }

        public BankverbindungTyp Bankverbindung { 
            get {
                if (this.bankverbindung == null) {
                    throw new XBException("field bankverbindung not set");
                }
                return this.bankverbindung;
            }

            set { 
                this.bankverbindung = value;
            }
        }


        /// <summary>
        /// No attributes are declared for this type, so this hook and the two below do nothing, and
        /// decodeAttr reports every attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
        }


        protected virtual bool decodeAttr (
            System.String   name,
            System.String   ns,
            System.String   prefix,
            System.String   text,
            bool[]   _attrPresenceFlags,
            XBContext xbContext
        ) {
            return (false);
        }


		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}



		/// <summary>
		/// Every child is required and must appear in order. A wrong element name throws
		/// XBUnexpectedElementException, and running out of content throws XBOccurrencesException
		/// naming the missing field. The return value tells the caller whether the reader is left
		/// on a further element.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {

			bool moreDataExists;
			// An empty element such as <Einziehung/> has no children to read, so this path goes
			// straight to the XBOccurrencesException at the end.
			if (this.elementEmpty) {
				moreDataExists = false;
			} else {
				moreDataExists = XMLStreamHelper.moveToContentElement (reader);
			}

			if (moreDataExists) {
				var localName = default (System.String);
				var namespaceURI = default (System.String);

                localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;

				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)EinziehungTyp.particleInfo[0], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					// The code text goes to CodeTyp.decode as read, without the whitespace
					// collapse that Waehrung and Betrag get.
					var einschreiterCodeText = reader.ReadString();
					this.einschreiterCode = CodeTyp.decode (einschreiterCodeText, xbContext);

					// After each child the reader advances, and the name is refreshed only when
					// more content exists; otherwise the next check fails on moreDataExists and
					// reports the field as missing.
					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "einschreiterCode");
				    }
                }



				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)EinziehungTyp.particleInfo[1], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					var waehrungText = reader.ReadString();
					// Collapsing trims and merges inner whitespace, so " EUR \n" becomes "EUR" and
					// passes the exact match in validate.
					waehrungText = XBSimpleType.whitespaceCollapse(waehrungText);
					this.waehrung = EinziehungTyp_Waehrung.decode (waehrungText, xbContext);

					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "waehrung");
				    }
                }

				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)EinziehungTyp.particleInfo[2], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					var betragText = reader.ReadString();
					betragText = XBSimpleType.whitespaceCollapse(betragText);
					this.betrag = BetragTyp.decode (betragText, xbContext);

					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "betrag");
				    }
                }

				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)EinziehungTyp.particleInfo[3], namespaceURI, localName)
				) {
					// The nested bank details are decoded by a fresh BankverbindungTyp. Because
					// this is the last child, the name is not refreshed afterwards; the trailing
					// check reads the reader directly.
					this.bankverbindung = new BankverbindungTyp();
					xbContext.decodeSchemaLocationAttrs (reader);
					this.bankverbindung.decode (reader, xbContext, false, false);
					moreDataExists = XMLStreamHelper.moveToContentElement (reader);

				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "bankverbindung");
				    }
                }


                // When the whole element must be consumed, any element after Bankverbindung is
                // rejected. With decodeAllContent false, the reader is left on it and true is
                // returned.
                if (decodeAllContent && moreDataExists) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}

			} else {
				// Reached when the element is empty or has no content element at all.
				throw new XBOccurrencesException (0);
			}
			return (moreDataExists);

			} catch (XmlException e) {
				throw new XBException (e.ToString(), e);
			}
		}


		/// <summary>
		/// Writes the children in schema order; the surrounding start and end tags are written by
		/// the caller.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{

			encoder.encodeStartElement ("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var einschreiterCodeText = CodeTyp.encode (this.einschreiterCode, xbContext);
			encoder.encodeChars (einschreiterCodeText);
			encoder.encodeEndElement();




			// The reference-typed children are checked before their start tag is written, so a
			// missing value throws without leaving a half-open element. EinschreiterCode above has
			// no such check.
			if (this.waehrung == null) {
				throw new XBException("field waehrung not set");
			}
			encoder.encodeStartElement ("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var waehrungText = EinziehungTyp_Waehrung.encode (this.waehrung, xbContext);
			encoder.encodeChars (waehrungText);
			encoder.encodeEndElement();

			encoder.encodeStartElement ("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var betragText = BetragTyp.encode (this.betrag, xbContext);
			// The amount text from BetragTyp.encode is written without XML escaping, unlike the
			// currency and code text.
			encoder.encodeCharsNoEscaping (betragText);
			encoder.encodeEndElement();

			if (this.bankverbindung == null) {
				throw new XBException("field bankverbindung not set");
			}
			encoder.encodeStartElement ("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			this.bankverbindung.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

        /// <summary>
        /// The empty-element state must be captured while the reader still sits on the element
        /// itself, before the attribute loop moves it onto attributes.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            var go = default (bool);
            var value = default (System.String);
            var ns = default (System.String);
            var name = default (System.String);
            var prefix = default (System.String);
            
            go = reader.MoveToFirstAttribute();
            while (go) {
                value = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                // Namespace declarations and XML Schema instance attributes such as xsi:type or
                // xsi:nil are skipped; every other attribute goes to decodeAttr, which in this
                // class ignores it.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
                ) {
                    this.decodeAttr (name, ns, prefix, value, null, xbContext);
                }
                go = reader.MoveToNextAttribute();
            }
            

            this.validateAttrs (null);
            // A nilled element must have no content, so content decoding is skipped and emptiness
            // is asserted instead.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            } else {
                this.decodeContent (reader, xbContext, true);
            }
        }


		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			// xsi:type is written only when the caller supplies a declared type that differs from
			// this type. A null argument, which is how ZahlungTyp encodes its Einziehung child,
			// writes no xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);

			// Attributes, including xsi:nil, must be written before any child content, which is
			// why encodeContent comes last.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
