/*
 * Maps an element to an object and back. Its content is, in order, a choice between DATVON and
 * MITEINTRAGUNG, a required nillable DATBIS, and one to thirteen TXTVERTR strings. The choice has
 * no element of its own: its child sits directly inside this element, so decodeContent hands the
 * reader to FU_DKZ10_IN_Typ_1.decode, and encodeContent lets the choice write its element inline.
 * TXTVERTR is kept in a fixed buffer with a separate count, and the array getters copy only the
 * counted part. decode and encode otherwise run the usual steps: namespaces, attributes, nil, then
 * content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FU_DKZ10_IN_Typ: com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_IN_Typ");

		protected bool elementEmpty;

		// compound fields

		protected FU_DKZ10_IN_Typ_1 fU_DKZ10_IN_Typ_1;

		/// <summary>
		/// Holds the DATBIS text together with a nil flag; a nilled DATBIS keeps no text.
		/// </summary>
		protected XBNillableElem<String> dATBIS;

		/* array sizes for repeating elems */

		protected String[] tXTVERTR;
		/// <summary>
		/// Count of valid TXTVERTR entries; copies and index checks use this count, not the buffer
		/// length.
		/// </summary>
		protected int _length_tXTVERTR;

		/*---- XSD TYPE ----*/

		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")};

		public FU_DKZ10_IN_Typ_1 getFU_DKZ10_IN_Typ_1()
		{
			if (fU_DKZ10_IN_Typ_1 == null)
			{
				throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
			}
			return fU_DKZ10_IN_Typ_1;
		}

		public Boolean isSetFU_DKZ10_IN_Typ_1()
		{
			return fU_DKZ10_IN_Typ_1 != null;
		}

		public void setFU_DKZ10_IN_Typ_1(FU_DKZ10_IN_Typ_1 value)
		{
			fU_DKZ10_IN_Typ_1 = value;
		}

		public FU_DKZ10_IN_Typ_1 FU_DKZ10_IN_Typ_1
		{
			get
			{
				if (fU_DKZ10_IN_Typ_1 == null)
				{
					throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
				}
				return fU_DKZ10_IN_Typ_1;
			}
			set
			{
				fU_DKZ10_IN_Typ_1 = value;
			}
		}

		public XBNillableElem<String> getDATBIS()
		{
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}

		public Boolean isSetDATBIS()
		{
			return dATBIS != null;
		}

		public void setDATBIS(XBNillableElem<String> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<String> DATBIS
		{
			get
			{
				if (dATBIS == null)
				{
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set
			{
				dATBIS = value;
			}
		}

		public String[] getTXTVERTR()
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			// Copies only the filled part. For example, three decoded entries in the thirteen-slot
			// buffer give a three-element array, and changes to that copy do not reach the object.
			String[] content = new String[_length_tXTVERTR];
			System.Array.Copy(tXTVERTR, content, _length_tXTVERTR);
			return content;
		}

		public String getTXTVERTR(int index)
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			// Indexes at or past the count are rejected with XBArrayException, even when the
			// buffer has spare slots.
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			return tXTVERTR[index];
		}

		///<summary>gets the length of the array</summary>
		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public Boolean isSetTXTVERTR()
		{
			return tXTVERTR != null;
		}

		public void setTXTVERTR(String[] value)
		{
			// Stores a copy of the caller's array, so later changes to that array do not affect
			// this object; the count becomes its length.
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, String value)
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}

		///<summary>preallocates a (empty) array</summary>
		public void setTXTVERTR(int length)
		{
			// Every slot starts as null until it is filled through setTXTVERTR(index, value).
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}

		public String[] TXTVERTR
		{
			get
			{
				if (tXTVERTR == null)
				{
					throw new XBException("field tXTVERTR not set");
				}
				String[] content = new String[_length_tXTVERTR];
				System.Array.Copy(tXTVERTR, content, _length_tXTVERTR);
				return content;
			}
			set
			{
				tXTVERTR = value;
				// The stored array ends up as a copy of value, as with setTXTVERTR(String[]).
				tXTVERTR = new String[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}




    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }

		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
		return false;
		}

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				Boolean arrayEvenNextElem_;
				if (elementEmpty)
				{
					arrayEvenNextElem_ = false;
				}
				else
				{
					arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
				}

				if (arrayEvenNextElem_)
				{
					String name_;
					String ns_;
					name_ = reader.LocalName;
					ns_ = reader.NamespaceURI;
					// FU_DKZ10_IN_Typ_1 here resolves to the type's static acceptsElem, which is
					// true only for DATVON or MITEINTRAGUNG. Any other first child raises an
					// unexpected element error.
					if ((arrayEvenNextElem_
				) && (FU_DKZ10_IN_Typ_1.acceptsElem(ns_, name_)
			))
					{
	    // decode compound [0] declared as ref
						fU_DKZ10_IN_Typ_1 = new FU_DKZ10_IN_Typ_1();
						fU_DKZ10_IN_Typ_1.decode(reader, xbContext);
						// The choice's decode returns nothing, so isEndContent is used to tell
						// whether another element follows it.
						arrayEvenNextElem_ = !XMLStreamHelper.isEndContent(reader);
						if (arrayEvenNextElem_)
						{
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					else
					{
						if (arrayEvenNextElem_)
						{
							throw new XBUnexpectedElementException(ns_, name_);
						}
						else
						{
							throw new XBOccurrencesException(0, "fU_DKZ10_IN_Typ_1");
						}
					}

					if ((arrayEvenNextElem_
				) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_, name_)
			))
					{
	    // decode elemVal declared as type
						dATBIS = new XBNillableElem<String>();
						// The nil flag is read from the start tag before ReadString moves the
						// reader past the element's text.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemVal_ = reader.ReadString();
						if (dATBIS.isNilled)
						{
							// A DATBIS marked nil that still has text is rejected.
							if (elemVal_.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							// Collapsing trims the text and joins inner whitespace runs, so " a
							// b " is stored as "a b".
							elemVal_ = XBSimpleType.whitespaceCollapse(elemVal_);
							dATBIS.elemValue = elemVal_;
						}
						arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
						if (arrayEvenNextElem_)
						{
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					else
					{
						if (arrayEvenNextElem_)
						{
							throw new XBUnexpectedElementException(ns_, name_);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATBIS");
						}
					}

					_length_tXTVERTR = 0;
					// Thirteen is the largest count encodeContent accepts, so the buffer never has
					// to grow.
					tXTVERTR = new String[13];
					if (arrayEvenNextElem_
				)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_, name_))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String elemVal_;
							elemVal_ = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(elemVal_, xbContext);
							_length_tXTVERTR++;
							arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
							// The loop stops after the thirteenth entry even if more TXTVERTR
							// elements follow. A fourteenth stays current and, with
							// decodeAllContent, fails at the final check.
							if ((!arrayEvenNextElem_
						) || (_length_tXTVERTR >= 13)
					)
								break;
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					// No TXTVERTR and no further element means the minimum of one was not met.
					if ((_length_tXTVERTR < 1) && (!arrayEvenNextElem_))
					{
						throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}
					// No TXTVERTR but some other element present reports that element as
					// unexpected.
					if ((_length_tXTVERTR == 0) && (arrayEvenNextElem_
				))
					{
						throw new XBUnexpectedElementException(ns_, name_);
					}
					if ((decodeAllContent) && (arrayEvenNextElem_
				))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return arrayEvenNextElem_;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
    if (fU_DKZ10_IN_Typ_1 == null)
		{
			throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
		}
		// Written without a wrapper element, because the choice emits its DATVON or MITEINTRAGUNG
		// element itself.
		fU_DKZ10_IN_Typ_1.encode(encoder, xbContext);
		if (dATBIS == null)
		{
			throw new XBException("field dATBIS not set");
		}
		encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A nilled DATBIS is written as an empty element carrying xsi:nil="true".
		if (dATBIS.isNilled != false)
		{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else
		{
			String encodedVal_;
			encodedVal_ = dATBIS.elemValue;
			encoder.encodeChars(encodedVal_);
		}
		encoder.encodeEndElement();
		// Encoding needs one to thirteen entries. For example, a count of zero from
		// setTXTVERTR(0), or fourteen entries set through setTXTVERTR(String[]), throws here
		// before any TXTVERTR is written.
		if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
		{
			throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
		}
		if (tXTVERTR != null)
		{
		for (int index = 0; index < _length_tXTVERTR; index++)
		{
		encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String encodedVal_;
			// Each entry passes through FBString60.encode and is then written as the text of its
			// own TXTVERTR element.
			encodedVal_ = FBString60.encode(tXTVERTR[index], xbContext);
		encoder.encodeChars(encodedVal_);
		encoder.encodeEndElement();
		}
		}
		}

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      base.decodeNamespaces(reader);

      // Recorded before the attribute loop. When true, decodeContent finds no children and throws,
      // because the choice is required.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for (bool _attrOk = reader.MoveToFirstAttribute(); _attrOk; _attrOk = reader.MoveToNextAttribute())
      {
        String text = reader.Value;
        String ns = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
			 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
			)
        {
        	decodeAttr(name, ns, prefix, text, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // Passing true makes any element after the last accepted TXTVERTR an error, a fourteenth
        // TXTVERTR included.
        decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType)))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
      // The element is marked nil and encodeContent is skipped, so neither the count check nor the
      // required-field checks apply.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
      	encodeContent(encoder, xbContext);
      }
    }
	}
}
