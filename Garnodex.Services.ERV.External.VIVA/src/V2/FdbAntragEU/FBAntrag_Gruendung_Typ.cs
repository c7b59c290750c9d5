/*
 * Binds one founding-application XML element to an object and back: an optional PRUEFSUMME
 * attribute, an optional SACHVERHALT child, required FIRMA and FUNKTION children, any number of
 * ZWEIGNIEDERLASSUNG children and at least one PERSON child, in that order. decode reads
 * namespaces, the empty-element state and the attributes, then hands the reader to decodeContent,
 * which walks the children in schema order and fills the fields. encode writes namespaces, an
 * optional xsi:type and the attribute, then calls encodeContent, which throws if FIRMA, FUNKTION
 * or PERSON are missing. The attribute's presence is tracked by a flag, and each element's
 * presence by whether its field is null. decodeContent reads elementEmpty, so it depends on decode
 * having run first.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	/// <summary>	   
	/// Class for FBAntrag_Gruendung_Typ
	/// 
	/// Internal Code Generation Information:
	///		Content Model Compositor: Sequence
	///		Content Model Structure:
	///			SACHVERHALT?
	///			FIRMA
	///			FUNKTION
	///			ZWEIGNIEDERLASSUNG*
	///			PERSON+
	/// </summary>
	public  class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type and emits xsi:type only when
		/// the two differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FBAntrag_Gruendung_Typ");
		/// <summary>
		/// decodeContent looks these names up by position (0 SACHVERHALT through 4 PERSON), so the
		/// order here must stay the same as the sequence the decoder walks.
		/// </summary>
		protected static Object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","SACHVERHALT"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FIRMA"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FUNKTION"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","ZWEIGNIEDERLASSUNG"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","PERSON"),
		};
		// Define fields
		protected System.String pRUEFSUMME;
		/// <summary>
		/// The flag, not the string, decides whether the attribute counts as present, so setting it
		/// to null still counts as set.
		/// </summary>
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Set in decode before the reader moves onto the attributes; decodeContent then skips
		/// reading children when it is true.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Optional child; null means absent, both when reading it and when writing it.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Gruendung_Typ fIRMA;
		protected FUN_Gruendung_Typ fUNKTION;
		/// <summary>
		/// Stays null until a getter, the property or decodeContent creates it, so
		/// isSetZWEIGNIEDERLASSUNG can be true for an empty list.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
		/// <summary>
		/// Must hold at least one entry by the time encodeContent runs, or encoding throws.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ> pERSON;
		/// <summary>
		/// Retrieve value of PRUEFSUMME attribute.
		/// </summary>

		/// <exception cref="XBException">
		/// if PRUEFSUMME attribute is not set
		/// </exception>
		public  System.String getPRUEFSUMME()
		{
			// Reading an unset attribute throws rather than returning null.
			if (!_set_pRUEFSUMME)
				throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}
		/// <summary>
		/// Check if PRUEFSUMME attribute is set or not.
		/// </summary>

		public  bool isSetPRUEFSUMME()
		{
			return _set_pRUEFSUMME;
		}

		/// <summary>
		/// Set value for PRUEFSUMME attribute.
		/// </summary>
		public  void setPRUEFSUMME(System.String value)
		{
			// No check on value; null is stored and the attribute is still marked set.
			this.pRUEFSUMME = value;
			this._set_pRUEFSUMME = true;
		}
		/// <summary>
		/// Unset(delete) PRUEFSUMME attribute.
		/// </summary>
		public  void  setPRUEFSUMME()
		{
			// Only the flag is cleared; the old string stays in the field but is no longer
			// returned or encoded.
			this._set_pRUEFSUMME = false;
		}
		/// <summary>
		/// Same behaviour as getPRUEFSUMME and setPRUEFSUMME(value): get throws when unset, set
		/// marks the attribute present.
		/// </summary>
		public  System.String PRUEFSUMME 
		{
			get
			{
				if (!_set_pRUEFSUMME)
					throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
				return pRUEFSUMME;			
			}
			set
			{
				this.pRUEFSUMME = value;	
				this._set_pRUEFSUMME = true;
			}
		}

		/// <summary>
		/// Retrieve value of SACHVERHALT element.
		/// </summary>

		/// <exception cref="XBException">
		/// if SACHVERHALT element is nil (not present) or not set
		/// </exception>
		public  Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
		{
			// Null stands for both never set and explicitly set to null, so setSACHVERHALT(null)
			// removes the element.
			if (this.sACHVERHALT == null)
				throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
			return this.sACHVERHALT;
		}
		/// <summary>
		/// Check if SACHVERHALT element is set or not.
		/// </summary>

		public  bool isSetSACHVERHALT()
		{
			return this.sACHVERHALT != null;
		}

		/// <summary>
		/// Set value for SACHVERHALT element.
		/// </summary>
		public  void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ value)
		{
			// Passing null here makes the element absent again.
			this.sACHVERHALT = value;
		}
		public  Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ SACHVERHALT 
		{
			get
			{
				if (this.sACHVERHALT == null)
					throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
				return this.sACHVERHALT;			
			}
			set
			{
				this.sACHVERHALT = value;	
			}
		}
		/// <summary>
		/// Retrieve value of FIRMA element.
		/// </summary>

		/// <exception cref="XBException">
		/// if FIRMA element is nil (not present) or not set
		/// </exception>
		public  FIRMA_Gruendung_Typ getFIRMA()
		{
			// FIRMA is required; encodeContent raises the same exception if it is still null when
			// writing.
			if (this.fIRMA == null)
				throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
			return this.fIRMA;
		}
		/// <summary>
		/// Check if FIRMA element is set or not.
		/// </summary>

		public  bool isSetFIRMA()
		{
			return this.fIRMA != null;
		}

		/// <summary>
		/// Set value for FIRMA element.
		/// </summary>
		public  void setFIRMA(FIRMA_Gruendung_Typ value)
		{
			// Setting null here makes the next encode fail.
			this.fIRMA = value;
		}
		public  FIRMA_Gruendung_Typ FIRMA 
		{
			get
			{
				if (this.fIRMA == null)
					throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
				return this.fIRMA;			
			}
			set
			{
				this.fIRMA = value;	
			}
		}
		/// <summary>
		/// Retrieve value of FUNKTION element.
		/// </summary>

		/// <exception cref="XBException">
		/// if FUNKTION element is nil (not present) or not set
		/// </exception>
		public  FUN_Gruendung_Typ getFUNKTION()
		{
			// FUNKTION is required in the same way as FIRMA.
			if (this.fUNKTION == null)
				throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
			return this.fUNKTION;
		}
		/// <summary>
		/// Check if FUNKTION element is set or not.
		/// </summary>

		public  bool isSetFUNKTION()
		{
			return this.fUNKTION != null;
		}

		/// <summary>
		/// Set value for FUNKTION element.
		/// </summary>
		public  void setFUNKTION(FUN_Gruendung_Typ value)
		{
			this.fUNKTION = value;
		}
		public  FUN_Gruendung_Typ FUNKTION 
		{
			get
			{
				if (this.fUNKTION == null)
					throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
				return this.fUNKTION;			
			}
			set
			{
				this.fUNKTION = value;	
			}
		}
		/// <summary>
		/// Retrieve value of ZWEIGNIEDERLASSUNG element (List).
		/// </summary>
		public  System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG()
		{
			// Creates an empty list on first access, so calling this getter makes
			// isSetZWEIGNIEDERLASSUNG return true afterwards; an empty list still encodes to
			// nothing.
			if (this.zWEIGNIEDERLASSUNG == null)
				this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ>();
			return this.zWEIGNIEDERLASSUNG;
		}
		/// <summary>
		/// Check, if ZWEIGNIEDERLASSUNG property is set or not.
		/// </summary>
		public  bool isSetZWEIGNIEDERLASSUNG()
		{
			return this.zWEIGNIEDERLASSUNG != null;
		}
		/// <summary>
		/// Delete list form ZWEIGNIEDERLASSUNG element.
		/// </summary>
		public  void unsetZWEIGNIEDERLASSUNG()
		{
			// After this, the next getter call creates a fresh empty list.
			this.zWEIGNIEDERLASSUNG = null;
		}
		/// <summary>
		/// There is no setter; callers add to or remove from the list that is returned.
		/// </summary>
		public  System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG 
		{
			get
			{
				if (this.zWEIGNIEDERLASSUNG == null)
					this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ>();
				return this.zWEIGNIEDERLASSUNG;			
			}
		}
		/// <summary>
		/// Retrieve value of PERSON element (List).
		/// </summary>
		public  System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ> getPERSON()
		{
			// Same lazy creation as the branch list, but an empty PERSON list still makes
			// encodeContent throw.
			if (this.pERSON == null)
				this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ>();
			return this.pERSON;
		}
		/// <summary>
		/// Check, if PERSON property is set or not.
		/// </summary>
		public  bool isSetPERSON()
		{
			return this.pERSON != null;
		}
		/// <summary>
		/// Delete list form PERSON element.
		/// </summary>
		public  void unsetPERSON()
		{
			// Leaves PERSON null, which encodeContent rejects with an occurrence count of 0.
			this.pERSON = null;
		}
		/// <summary>
		/// Read-only like ZWEIGNIEDERLASSUNG; fill the list it returns.
		/// </summary>
		public  System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ> PERSON 
		{
			get
			{
				if (this.pERSON == null)
					this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ>();
				return this.pERSON;			
			}
		}
		// Additional methods for handling attributes

		// Method for validating attributes
		protected  virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		// Method for decoding attributes
		protected  virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{

			// Both local name and namespace must match, so a PRUEFSUMME attribute written without
			// this namespace is not recognised.
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// decode ignores this result, so attributes that are not recognised are dropped
			// without an error.
			return false;
		}
		// Method for encoding attributes
		protected  virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// The attribute is written only when the flag is set, whatever the field holds.
			if (_set_pRUEFSUMME)
			{
				System.String __value = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, __value);
			}
		}
		// Method for decoding childs
		protected  virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool __moreContent;
				// For an empty element there are no children, so control goes to the else branch
				// and throws, because FIRMA is required.
				if (elementEmpty)
					__moreContent = false;
				else
					__moreContent = XMLStreamHelper.moveToContentElement(reader);
				// Check for content presence
				if (__moreContent)
				{
					// decode child of type SACHVERHALT_Typ

					System.String __lname = null, __ns = null;
					// The reader now sits on the first child element, and its name chooses which
					// branch below runs.
					__lname = reader.LocalName;
					__ns = reader.NamespaceURI;
					// SACHVERHALT is optional: if the name does not match, the same name and
					// namespace are tested against FIRMA next.
					if (__moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], __ns, __lname))
					{
						this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						// The child decoder reads its own element; moveToContentElement then
						// advances to the next element and returns false when the parent's content
						// ends.
						this.sACHVERHALT.decode(reader, xbContext, false, false);
						__moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (__moreContent)
						{
							__lname = reader.LocalName;
							__ns = reader.NamespaceURI;
						}
					}
					// decode child of type FIRMA_Gruendung_Typ

					if (__moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], __ns, __lname))
					{
						this.fIRMA = new FIRMA_Gruendung_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMA.decode(reader, xbContext, false, false);
						__moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (__moreContent)
						{
							__lname = reader.LocalName;
							__ns = reader.NamespaceURI;
						}
					}
					else
					{
						// A missing FIRMA throws an unexpected-element error when some other
						// element is there, or an occurrence error when the content has already
						// ended.
						if (__moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(__ns, __lname);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
					}
					// decode child of type FUN_Gruendung_Typ

					if (__moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], __ns, __lname))
					{
						this.fUNKTION = new FUN_Gruendung_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						this.fUNKTION.decode(reader, xbContext, false, false);
						__moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (__moreContent)
						{
							__lname = reader.LocalName;
							__ns = reader.NamespaceURI;
						}
					}
					else
					{
						// Same two failure cases as for FIRMA, this time for FUNKTION.
						if (__moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(__ns, __lname);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");
					}
					// decode child of type ZWL_Gruendung_Typ

					int _occurs0 = 0;
					// A new list replaces any earlier one on each decode, and zero branches is
					// allowed.
					this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ>();
					if (__moreContent)
					{
						// Reads consecutive matching elements; for example ZWEIGNIEDERLASSUNG,
						// ZWEIGNIEDERLASSUNG, PERSON adds two entries and stops with PERSON as the
						// current name.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], __ns, __lname))
						{
							Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ __value = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							__value.decode(reader, xbContext, false, false);
							this.zWEIGNIEDERLASSUNG.Add(__value);
							_occurs0++;
							__moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!__moreContent)
								break;
							__lname = reader.LocalName;
							__ns = reader.NamespaceURI;
						}
					}
					// decode child of type PER_Gruendung_Typ

					int _occurs1 = 0;
					// A new list each decode, as with the branches above.
					this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ>();
					if (__moreContent)
					{
						// Stops at the first element that is not PERSON, or breaks when content
						// runs out.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], __ns, __lname))
						{
							Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ __value = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							__value.decode(reader, xbContext, false, false);
							this.pERSON.Add(__value);
							_occurs1++;
							__moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!__moreContent)
								break;
							__lname = reader.LocalName;
							__ns = reader.NamespaceURI;
						}
					}
					// No PERSON and no more content gives an occurrence error with a count of 0.
					if (_occurs1 < 1 && !__moreContent)
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(_occurs1, "pERSON");
					// No PERSON but some other element present means that element is out of place.
					if (_occurs1 == 0 && __moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(__ns, __lname);
					// decode passes true here, so any element left after the PERSON entries, e.g.
					// one with an unknown name, is rejected; a caller passing false gets true back
					// instead.
					if (decodeAllContent && __moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
				{
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				// Tells a caller that did not demand full consumption whether more sibling content
				// follows.
				return __moreContent;
			}
			catch (System.Xml.XmlException e)
			{
				// Reader-level XML errors come out as XBException, with the original exception
				// kept as the inner one.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		// Method for encoding childs 
		protected  virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Optional element: it is written only when it is not null.
			if (this.sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// If FIRMA is missing, SACHVERHALT may already have been written to the encoder before
			// this throws.
			if (this.fIRMA == null)
				throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
			encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			this.fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.fUNKTION == null)
				throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
			encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			this.fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null or empty list writes no branch elements, which matches the zero-or-more rule.
			if (this.zWEIGNIEDERLASSUNG != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Gruendung_Typ __value in this.zWEIGNIEDERLASSUNG)
				{
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					__value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// For example, an empty list throws with a count of 0, and so does a null list, before
			// any PERSON is written.
			if (this.pERSON == null || this.pERSON.Count < 1)
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.pERSON == null?0:this.pERSON.Count);
			if (this.pERSON != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Gruendung_Typ __value in this.pERSON)
				{
					encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					__value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		#region XMLType methods
		// Decode method
		public  virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations are taken before attributes, which may depend on prefixes
			// declared on the same element.
			decodeNamespaces(reader);
			// Must be checked while the reader is still on the element itself, before
			// MoveToFirstAttribute changes its position.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttributes = reader.MoveToFirstAttribute();
			// If the element has attributes, call method to decode them
			if (hasAttributes)
			{
				while (hasAttributes)
				{
					String __attrText = reader.Value;
					String __ns = reader.NamespaceURI;
					String __name = reader.LocalName;
					String __prefix = reader.Prefix;
					// Just ignore xsi-attributes (like xsi:nil)
					if ((__ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)&&(__ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					{
						decodeAttr(__name, __ns, __prefix, __attrText, null, xbContext);
					}
					hasAttributes = reader.MoveToNextAttribute();
				}
			}
			// Called with null flags; the method is empty here, so the required-attribute checks
			// it could add happen only in a subclass.
			validateAttrs(null);
			// A nilled element must be empty; the children are not read and the fields keep their
			// current values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// true makes any trailing unknown child an error.
			decodeContent(reader, xbContext, true);
		}
		// Encode method
		public  virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it is not this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// In nil mode only the attributes and xsi:nil are written, so the checks for required
			// children in encodeContent are skipped.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
				return;
			}

			encodeContent(encoder, xbContext);
		}
		#endregion XMLType methods
		/// <summary>
		/// Everything starts unset: no attribute, null children and null lists.
		/// </summary>
		public  FBAntrag_Gruendung_Typ()
		{
		}
	}
}
