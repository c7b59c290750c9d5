/*
 * Maps the FU_DKZ10_PR_Typ complex type to an object and back. Its children are a required
 * VERTRETUNGSART value, a required nested group handled by FU_DKZ10_PR_Typ_2, a required DATBIS
 * that may be nil, one to thirteen TXTVERTR texts and one or more nillable
 * VERTRETUNGSBEFUGTNURFUER values. decode reads the attributes and calls decodeContent, which
 * consumes the children strictly in that order and passes text through FBGross1, FBString60 and
 * FB__AorZiffer3. encodeContent writes the same sequence and checks the same occurrence limits.
 * TXTVERTR is kept as an array with a separate count.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FU_DKZ10_PR_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_PR_Typ");

		/// <summary>
		/// Names of the four directly named children, in decode order. The FU_DKZ10_PR_Typ_2 group
		/// between VERTRETUNGSART and DATBIS has no entry here; FU_DKZ10_PR_Typ_2.acceptsElem
		/// recognises it instead.
		/// </summary>
		protected static object[] particleInfo = new object[]
		{
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSART"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSBEFUGTNURFUER")
		};

		/// <summary>
		/// decode captures this before the attribute loop. When it is true, decodeContent throws an
		/// occurrence error, since VERTRETUNGSART is required.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Unlike the other required fields, this one has no null check: getVERTRETUNGSART returns
		/// null as is, and encodeContent passes it straight to FBGross1.encode.
		/// </summary>
		protected string vERTRETUNGSART; /* required */

		/// <summary>
		/// Holds the nested group, which its own encode writes and its own decode reads back.
		/// </summary>
		protected FU_DKZ10_PR_Typ_2 fU_DKZ10_PR_Typ_2; /* required */

		/// <summary>
		/// isSetDATBIS only tells whether the wrapper exists. A wrapper with isNilled true stands
		/// for an explicit xsi:nil DATBIS, and elemValue is then ignored.
		/// </summary>
		protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS; /* required */

		/// <summary>
		/// Only the first _length_tXTVERTR slots count, and decode allocates 13 slots. Example:
		/// three decoded texts leave Length 13 and a count of 3, and getTXTVERTR() returns a new
		/// 3-element copy.
		/// </summary>
		protected string[] tXTVERTR;

		protected int _length_tXTVERTR;

		protected System.Collections.Generic.IList<com.objsys.xbinder.runtime.XBNillableElem<string>> vERTRETUNGSBEFUGTNURFUER;

		public string getVERTRETUNGSART()
		{
			return this.vERTRETUNGSART;
		}

		public void setVERTRETUNGSART(string value)
		{
			this.vERTRETUNGSART = value;
		}

		public string VERTRETUNGSART
		{
			get
			{
				return this.vERTRETUNGSART;
			}
			set
			{
				this.vERTRETUNGSART = value;
			}
		}

		public FU_DKZ10_PR_Typ_2 getFU_DKZ10_PR_Typ_2()
		{
			if (this.fU_DKZ10_PR_Typ_2 == null)
				throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_PR_Typ_2 not set");
			return this.fU_DKZ10_PR_Typ_2;
		}

		public bool isSetFU_DKZ10_PR_Typ_2()
		{
			return (this.fU_DKZ10_PR_Typ_2 != null);
		}

		public void setFU_DKZ10_PR_Typ_2(FU_DKZ10_PR_Typ_2 value)
		{
			this.fU_DKZ10_PR_Typ_2 = value;
		}

		public FU_DKZ10_PR_Typ_2 FU_DKZ10_PR_Typ_2
		{
			get
			{
				if (this.fU_DKZ10_PR_Typ_2 == null)
					throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_PR_Typ_2 not set");
				return this.fU_DKZ10_PR_Typ_2;
			}
			set
			{
				this.fU_DKZ10_PR_Typ_2 = value;
			}
		}

		public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS()
		{
			if (this.dATBIS == null)
				throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
			return this.dATBIS;
		}

		public bool isSetDATBIS()
		{
			return (this.dATBIS != null);
		}

		public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value)
		{
			this.dATBIS = value;
		}

		public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS
		{
			get
			{
				if (this.dATBIS == null)
					throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
				return this.dATBIS;
			}
			set
			{
				this.dATBIS = value;
			}
		}

		/// <summary>
		/// Returns a new array trimmed to the count, so changing the result does not affect this
		/// object; use setTXTVERTR(index, value) to change an entry.
		/// </summary>
		public string[] getTXTVERTR()
		{
			if (this.tXTVERTR == null)
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			string[] thisArray = new string[this._length_tXTVERTR];
			System.Array.Copy(this.tXTVERTR, thisArray, this._length_tXTVERTR);
			return thisArray;
		}

		/// <summary>
		/// Only the upper bound is checked: an index at or above the count throws XBArrayException,
		/// while a negative index fails at the array access with IndexOutOfRangeException.
		/// </summary>
		public string getTXTVERTR(int index)
		{
			if (this.tXTVERTR == null)
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			if (index >= this._length_tXTVERTR)
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			return this.tXTVERTR[index];
		}

		public int getTXTVERTRLength()
		{
			if (this.tXTVERTR == null)
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			return this._length_tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return (this.tXTVERTR != null);
		}

		/// <summary>
		/// Copies the given array and sets the count to its full length. A null argument throws
		/// NullReferenceException at value.Length. No limit of 13 is applied here; encodeContent
		/// checks it later.
		/// </summary>
		public void setTXTVERTR(string[] value)
		{
			tXTVERTR = new string[value.Length];
			value.CopyTo(this.tXTVERTR, 0);
			this._length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value)
		{
			if (this.tXTVERTR == null)
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			if (index >= this._length_tXTVERTR)
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			this.tXTVERTR[index] = value;
		}

		/// <summary>
		/// Allocates length null slots and sets the count to length; the entries stay null until
		/// setTXTVERTR(index, value) fills them.
		/// </summary>
		public void setTXTVERTR(int length)
		{
			this._length_tXTVERTR = length;
			this.tXTVERTR = new string[length];
		}

		public string[] TXTVERTR
		{
			get
			{
				if (this.tXTVERTR == null)
					throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
				string[] thisArray = new string[this._length_tXTVERTR];
				System.Array.Copy(this.tXTVERTR, thisArray, this._length_tXTVERTR);
				return thisArray;
			}
			set
			{
				tXTVERTR = new string[value.Length];
				value.CopyTo(this.tXTVERTR, 0);
				this._length_tXTVERTR = value.Length;
			}
		}

		public System.Collections.Generic.IList<com.objsys.xbinder.runtime.XBNillableElem<string>> getVERTRETUNGSBEFUGTNURFUER()
		{
			if (this.vERTRETUNGSBEFUGTNURFUER == null)
				this.vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<com.objsys.xbinder.runtime.XBNillableElem<string>>();
			return this.vERTRETUNGSBEFUGTNURFUER;
		}

		public bool isSetVERTRETUNGSBEFUGTNURFUER()
		{
			return (this.vERTRETUNGSBEFUGTNURFUER != null);
		}

		public void unsetVERTRETUNGSBEFUGTNURFUER()
		{
			this.vERTRETUNGSBEFUGTNURFUER = null;
		}

		public System.Collections.Generic.IList<com.objsys.xbinder.runtime.XBNillableElem<string>> VERTRETUNGSBEFUGTNURFUER
		{
			get
			{
				if (this.vERTRETUNGSBEFUGTNURFUER == null)
					this.vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<com.objsys.xbinder.runtime.XBNillableElem<string>>();
				return this.vERTRETUNGSBEFUGTNURFUER;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Each required step either consumes its element or throws. XBUnexpectedElementException
		/// is raised when a different element stands in the way, and XBOccurrencesException when
		/// the content has already ended.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool startElementRead;
				if (this.elementEmpty == true)
					startElementRead = false;
				else
					startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (startElementRead == true)
				{
					string local = null;
					string ns = null;
					local = reader.LocalName;
					ns = reader.NamespaceURI;
					if (startElementRead == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, local) == true)
					{
					    xbContext.decodeSchemaLocationAttrs(reader);
						string codedTextValue = reader.ReadString();
						this.vERTRETUNGSART = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.decode(codedTextValue, xbContext);
						startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (startElementRead == true)
						{
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (startElementRead == true)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(0, "vERTRETUNGSART");
					}
					if (startElementRead == true && FU_DKZ10_PR_Typ_2.acceptsElem(ns, local) == true)
					{
						this.fU_DKZ10_PR_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_PR_Typ_2();
						this.fU_DKZ10_PR_Typ_2.decode(reader, xbContext);
						// The group decodes itself from the shared reader. isEndContent then
						// decides whether another element follows, and the next name is taken from
						// wherever the group left the reader.
						startElementRead = (com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader) == false);
						if (startElementRead == true)
						{
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (startElementRead == true)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(0, "fU_DKZ10_PR_Typ_2");
					}
					if (startElementRead == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, local) == true)
					{
						this.dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
						// The nil flag is read from the start tag before ReadString moves on. A
						// nilled DATBIS with non-empty text throws.
						this.dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
					    xbContext.decodeSchemaLocationAttrs(reader);
						string codedTextValue = reader.ReadString();
						if (this.dATBIS.isNilled == true)
						{
							if (codedTextValue.Length != 0)
								throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
						}
						else
						{
							// Non-nil text only has its whitespace collapsed and is stored as a
							// plain string, without a codec.
							codedTextValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(codedTextValue);
								this.dATBIS.elemValue = codedTextValue;
						}
						startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (startElementRead == true)
						{
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (startElementRead == true)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(0, "dATBIS");
					}
					this._length_tXTVERTR = 0;
					this.tXTVERTR = new string[13];
					if (startElementRead == true)
					{
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, local) == true)
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string codedTextValue = reader.ReadString();
							this.tXTVERTR[this._length_tXTVERTR] = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.decode(codedTextValue, xbContext);
							this._length_tXTVERTR++;
							startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (startElementRead == false)
								break;
							local = reader.LocalName;
							ns = reader.NamespaceURI;
							// Stops after the thirteenth text even if another TXTVERTR follows.
							// Example: with 14 texts the loop ends at a count of 13 on the
							// fourteenth element. That element fails the VERTRETUNGSBEFUGTNURFUER
							// match, and XBUnexpectedElementException is raised.
							if (this._length_tXTVERTR >= 13)
								break;
						}
					}
					// Zero texts give one of two errors: an occurrence error when the content has
					// ended, or an unexpected-element error naming whatever element stands where
					// TXTVERTR belongs.
					if (this._length_tXTVERTR < 1 && startElementRead == false)
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(this._length_tXTVERTR, "tXTVERTR");
					}
					if (this._length_tXTVERTR == 0 & startElementRead == true)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
					int VERTRETUNGSBEFUGTNURFUER_occurrences = 0;
					// Replaced on every decode that gets this far, so values from an earlier
					// decode are discarded.
					this.vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<com.objsys.xbinder.runtime.XBNillableElem<string>>();
					if (startElementRead == true)
					{
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, local) == true)
						{
							com.objsys.xbinder.runtime.XBNillableElem<string> element = new com.objsys.xbinder.runtime.XBNillableElem<string>();
							element.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
						    xbContext.decodeSchemaLocationAttrs(reader);
							string codedTextValue = reader.ReadString();
							// Each item follows the DATBIS nil rule. A non-nil item is passed
							// through FB__AorZiffer3.decode into elemValue.
							if (element.isNilled == true)
							{
								if (codedTextValue.Length != 0)
									throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
							}
							else
							{
								element.elemValue = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FB__AorZiffer3.decode(codedTextValue, xbContext)
										;
							}
							this.vERTRETUNGSBEFUGTNURFUER.Add(element);
							VERTRETUNGSBEFUGTNURFUER_occurrences++;
							startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (startElementRead == false)
								break;
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// At least one item is required; a missing item gives the same two errors as
					// the TXTVERTR checks.
					if (VERTRETUNGSBEFUGTNURFUER_occurrences < 1 && startElementRead == false)
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(VERTRETUNGSBEFUGTNURFUER_occurrences, "vERTRETUNGSBEFUGTNURFUER");
					}
					if (VERTRETUNGSBEFUGTNURFUER_occurrences == 0 & startElementRead == true)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
					if (decodeAllContent == true && startElementRead == true)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException
								(reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException
							(0);
				return startElementRead;
			}
			catch (System.Xml.XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in decode order and throws at the first broken rule, so earlier
		/// elements may already be in the encoder when a later count check fails.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("VERTRETUNGSART", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string codedValue = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.encode(this.getVERTRETUNGSART(), xbContext);
			encoder.encodeChars(codedValue);
			encoder.encodeEndElement();
			// Unlike the named children, no start or end element is written around the group here.
			if (fU_DKZ10_PR_Typ_2 == null) throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_PR_Typ_2 not set");
			this.getFU_DKZ10_PR_Typ_2().encode(encoder, xbContext);
			if (dATBIS == null) throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
			encoder.encodeStartElement("DATBIS", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS gets xsi:nil set to true and no text; otherwise elemValue is written
			// unchanged, without a codec.
			if (this.getDATBIS().isNilled == true)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				codedValue = (string)this.getDATBIS().elemValue;
				encoder.encodeChars(codedValue);
			}
			encoder.encodeEndElement();
			// The count must lie between 1 and 13 before any TXTVERTR is written, and the
			// exception carries the count, or 0 when the array is unset. Example: setTXTVERTR with
			// 14 strings is accepted by the setter but fails here with 14.
			if (tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13) throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
			if (this.tXTVERTR != null)
			{
				for (int i_TXTVERTR = 0; i_TXTVERTR < this._length_tXTVERTR; i_TXTVERTR++)
				{
					encoder.encodeStartElement("TXTVERTR", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					codedValue = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.encode(this.getTXTVERTR(i_TXTVERTR), xbContext)
							;
					encoder.encodeChars(codedValue);
					encoder.encodeEndElement();
				}
			}
			// An unset list and an empty list both fail here with a count of 0.
			if (this.vERTRETUNGSBEFUGTNURFUER == null || this.getVERTRETUNGSBEFUGTNURFUER().Count < 1) throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.vERTRETUNGSBEFUGTNURFUER == null ? 0 : this.getVERTRETUNGSBEFUGTNURFUER().Count);
			if (this.vERTRETUNGSBEFUGTNURFUER != null)
			{
				System.Collections.Generic.IEnumerator<com.objsys.xbinder.runtime.XBNillableElem<string>> elemList1 = this.getVERTRETUNGSBEFUGTNURFUER().GetEnumerator();
				while (elemList1.MoveNext())
				{
					com.objsys.xbinder.runtime.XBNillableElem<string> curElement = (com.objsys.xbinder.runtime.XBNillableElem<string>)elemList1.Current;
					encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// Each item is written either as nil or as the FB__AorZiffer3 encoding of
					// elemValue, matching the decode rule.
					if (curElement.isNilled == true)
					{
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					}
					else
					{
						codedValue = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FB__AorZiffer3.encode(curElement.elemValue, xbContext);
						encoder.encodeChars(codedValue);
					}
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// As in FUN_PR_Gruendung_Typ, the empty flag is taken first and non-xsi, non-xmlns
		/// attributes go to decodeAttr, which recognises none. A nilled element must be empty and
		/// skips decodeContent.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			bool boolRead = reader.MoveToFirstAttribute();
			while (boolRead == true)
			{
				string tmp = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, ns, prefix, tmp, null, xbContext);
				}
				boolRead = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			if (isNilled == true)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// xsi:type is written only for a differing declared type. ignoreContent marks the element
		/// nil and skips encodeContent, so none of the required-field or count checks run.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent == true)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
				this.encodeContent(encoder, xbContext);
		}
	}
}
