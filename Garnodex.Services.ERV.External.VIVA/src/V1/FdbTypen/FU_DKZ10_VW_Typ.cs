/*
 * Holds a fixed sequence of simple-valued children: VERTRETUNGSART, DATVON, a nillable DATBIS,
 * VSBEIDE, then one to thirteen TXTVERTR strings. decode reads namespaces, the empty-element flag
 * and attributes. decodeContent then parses the children in that exact order, passing some of the
 * text through FBGross1 or FBString60 and whitespace-collapsing DATVON and DATBIS. TXTVERTR is
 * stored as an array plus a separate count, _length_tXTVERTR, and every TXTVERTR accessor and
 * encodeContent limit their work by that count. encode writes namespaces, an optional xsi:type and
 * then either xsi:nil or the content, in the same order.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FU_DKZ10_VW_Typ : com.objsys.xbinder.runtime.XBComplexType
	{

		new public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VW_Typ");
		/// <summary>
		/// Element names by sequence position: 0 is VERTRETUNGSART, 1 is DATVON, 2 is DATBIS, 3 is
		/// VSBEIDE and 4 is TXTVERTR. decodeContent tests the current element against them in that
		/// order.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};

		protected bool elementEmpty;
		protected string vERTRETUNGSART;
		protected string dATVON;
		/// <summary>
		/// Wraps the value with an isNilled flag, so an explicit xsi:nil DATBIS can be told apart
		/// from one carrying text. A null here means DATBIS is not set, and encodeContent then
		/// throws because DATBIS is required.
		/// </summary>
		protected XBNillableElem<string> dATBIS;
		protected string vSBEIDE;
		/// <summary>
		/// The array can be longer than the valid data. decode allocates 13 slots and
		/// _length_tXTVERTR counts how many are filled, so only the first _length_tXTVERTR entries
		/// are meaningful.
		/// </summary>
		protected string[] tXTVERTR;
		protected int _length_tXTVERTR;
		
		
		/// <summary>
		/// The plain accessors for VERTRETUNGSART, DATVON and VSBEIDE return null when the value is
		/// unset, unlike those for DATBIS and TXTVERTR, which throw.
		/// </summary>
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
		
		public string getDATVON()
		{
			return this.dATVON;
		}
		
		public void setDATVON(string value)
		{
			this.dATVON = value;
		}
		
		public string DATVON
		{
			get
			{
				return this.dATVON;
			}
			set
			{
				this.dATVON = value;
			}
		}
		
		/// <summary>
		/// Throws XBException instead of returning null while DATBIS is unset; use isSetDATBIS to
		/// check first.
		/// </summary>
		public XBNillableElem<string> getDATBIS()
		{
			if (this.dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			return this.dATBIS;
		}
		
		public bool isSetDATBIS()
		{
			return (this.dATBIS != null);
		}
		
		public void setDATBIS(XBNillableElem<string> value)
		{
			this.dATBIS = value;
		}
		
		public XBNillableElem<string> DATBIS
		{
			get
			{
				if (this.dATBIS == null)
				{
					throw new XBException("field dATBIS not set");
				}
				return this.dATBIS;
			}
			set
			{
				this.dATBIS = value;
			}
		}
		
		public string getVSBEIDE()
		{
			return this.vSBEIDE;
		}
		
		public void setVSBEIDE(string value)
		{
			this.vSBEIDE = value;
		}
		
		public string VSBEIDE
		{
			get
			{
				return this.vSBEIDE;
			}
			set
			{
				this.vSBEIDE = value;
			}
		}
		
		/// <summary>
		/// Returns a copy cut down to the filled count. For example, after decoding three TXTVERTR
		/// elements, the 13-slot array yields a 3-element result, and changes to that result do not
		/// reach this object.
		/// </summary>
		public string[] getTXTVERTR()
		{
			if (this.tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			string[] array = new string[this._length_tXTVERTR];
			Array.Copy(this.tXTVERTR, array, this._length_tXTVERTR);
			return array;
		}
		
		/// <summary>
		/// The index is checked against the filled count, not the array size. After decoding 3
		/// values, index 5 throws XBArrayException even though that slot exists.
		/// </summary>
		public string getTXTVERTR(int index)
		{
			if (this.tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= this._length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			return this.tXTVERTR[index];
		}
		
		public int getTXTVERTRLength()
		{
			if (this.tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			return this._length_tXTVERTR;
		}
		
		public bool isSetTXTVERTR()
		{
			return (this.tXTVERTR != null);
		}
		
		/// <summary>
		/// Copies the caller's array, so later changes to it do not reach this object. Its length
		/// becomes the count, so an empty array is accepted here but makes encodeContent throw.
		/// </summary>
		public void setTXTVERTR(string[] value)
		{
			this.tXTVERTR = new string[value.Length];
			value.CopyTo(this.tXTVERTR, 0);
			this._length_tXTVERTR = value.Length;
		}
		
		/// <summary>
		/// Works only when an array already exists and the index is within the current count. It
		/// cannot grow the sequence, so set the length first with setTXTVERTR(int) or the array
		/// overload.
		/// </summary>
		public void setTXTVERTR(int index, string value)
		{
			if (this.tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= this._length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			this.tXTVERTR[index] = value;
		}
		
		/// <summary>
		/// Discards any existing values and allocates length null slots, which the indexed setter
		/// then fills. encodeContent accepts only lengths from 1 to 13.
		/// </summary>
		public void setTXTVERTR(int length)
		{
			this._length_tXTVERTR = length;
			this.tXTVERTR = new string[length];
		}
		
		/// <summary>
		/// Follows the same copying rules as getTXTVERTR and setTXTVERTR(string[]): the getter
		/// hands out a copy cut to the count, and the setter keeps its own copy of the value.
		/// </summary>
		public string[] TXTVERTR
		{
			get
			{
				if (this.tXTVERTR == null)
				{
					throw new XBException("field tXTVERTR not set");
				}
				string[] array = new string[this._length_tXTVERTR];
				Array.Copy(this.tXTVERTR, array, this._length_tXTVERTR);
				return array;
			}
			set
			{
				this.tXTVERTR = value;
				this.tXTVERTR = new string[value.Length];
				value.CopyTo(this.tXTVERTR, 0);
				this._length_tXTVERTR = value.Length;
			}
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Parses the five kinds of child element strictly in order. A missing required element
		/// throws XBOccurrencesException when no element remains, or XBUnexpectedElementException
		/// when a different element stands in its place. With decodeAllContent true, an element
		/// still current at the end throws, so the method then only returns false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result;
			try
			{
				bool flag;
				if (this.elementEmpty)
				{
					flag = false;
				}
				else
				{
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (flag)
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VW_Typ.particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString takes the element's text content. The stored value is the
						// result of FBGross1.decode, and encodeContent writes it back through
						// FBGross1.encode.
						string elemValue = reader.ReadString();
						this.vERTRETUNGSART = FBGross1.decode(elemValue, xbContext);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "vERTRETUNGSART");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VW_Typ.particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemValue = reader.ReadString();
						// The text is whitespace-collapsed, so "  a   b " becomes "a b", and is
						// otherwise stored as read.
						elemValue = XBSimpleType.whitespaceCollapse(elemValue);
						this.dATVON = elemValue;
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dATVON");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VW_Typ.particleInfo[2], namespaceURI, localName))
					{
						this.dATBIS = new XBNillableElem<string>();
						// The nil flag is read before the text, so a nilled DATBIS that carries
						// text can be rejected. For a nilled DATBIS, elemValue is not assigned.
						this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemValue = reader.ReadString();
						if (this.dATBIS.isNilled)
						{
							if (elemValue.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							elemValue = XBSimpleType.whitespaceCollapse(elemValue);
							this.dATBIS.elemValue = elemValue;
						}
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dATBIS");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VW_Typ.particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemValue = reader.ReadString();
						this.vSBEIDE = FBGross1.decode(elemValue, xbContext);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "vSBEIDE");
					}
					// Each decode starts a fresh 13-slot array and resets the count, so no value
					// from an earlier decode remains.
					this._length_tXTVERTR = 0;
					this.tXTVERTR = new string[13];
					if (flag)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VW_Typ.particleInfo[4], namespaceURI, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string elemValue = reader.ReadString();
							this.tXTVERTR[this._length_tXTVERTR] = FBString60.decode(elemValue, xbContext);
							this._length_tXTVERTR++;
							flag = XMLStreamHelper.moveToContentElement(reader);
							// Stops after 13 values even if more TXTVERTR elements follow. The
							// next element then stays current with flag still true.
							if (!flag || this._length_tXTVERTR >= 13)
							{
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// At least one TXTVERTR is required. With no element left, this throws
					// XBOccurrencesException with count 0; the next check throws
					// XBUnexpectedElementException when a different element stands in its place.
					if (this._length_tXTVERTR < 1 && !flag)
					{
						throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
					}
					if (this._length_tXTVERTR == 0 & flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					// When all content must be consumed, any element still current is rejected
					// here, for example a fourteenth TXTVERTR or an element after the last
					// TXTVERTR.
					if (decodeAllContent & flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				result = flag;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
			return result;
		}
		
		/// <summary>
		/// Writes the elements in decode order. VERTRETUNGSART, DATVON and VSBEIDE are written with
		/// no check that they are set. DATBIS and TXTVERTR throw when unset, after the earlier
		/// elements have already been written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string chars = FBGross1.encode(this.vERTRETUNGSART, xbContext);
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			chars = this.dATVON;
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
			if (this.dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS is written with xsi:nil="true" and no text, which matches what
			// decodeContent accepts.
			if (this.dATBIS.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				chars = this.dATBIS.elemValue;
				encoder.encodeChars(chars);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			chars = FBGross1.encode(this.vSBEIDE, xbContext);
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
			// The count must be between 1 and 13. For example, setTXTVERTR(14) leads to
			// XBOccurrencesException(14), and an unset array reports 0. Only the first
			// _length_tXTVERTR slots are written, so a slot left null by setTXTVERTR(int) is
			// passed to FBString60.encode.
			if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
			{
				throw new XBOccurrencesException((this.tXTVERTR == null) ? 0 : this._length_tXTVERTR);
			}
			if (this.tXTVERTR != null)
			{
				for (int i = 0; i < this._length_tXTVERTR; i++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					chars = FBString60.encode(this.tXTVERTR[i], xbContext);
					encoder.encodeChars(chars);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Takes the empty-element flag before visiting the attributes and ignores xsi and xmlns
		/// attributes. For a nilled element it only asserts that the element is empty, so the
		/// fields keep their previous values. Otherwise decodeContent must consume every child.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			this.validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// xsi:type is written only for a non-null declared type that differs from this type.
		/// ignoreContent writes xsi:nil="true" and skips encodeContent, so its checks for required
		/// fields do not run.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !FU_DKZ10_VW_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(FU_DKZ10_VW_Typ.XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
		
		public FU_DKZ10_VW_Typ()
			: base()
		{
		}
	}
}
