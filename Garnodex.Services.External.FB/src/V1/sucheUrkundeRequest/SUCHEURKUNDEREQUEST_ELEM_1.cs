/*
 * Holds a choice between two text elements, FNR and AZ, only one of which counts as set at a time.
 * _whichField records the choice: each value setter stores its string and switches the choice.
 * Setting AZ after FNR therefore makes FNR read as unset even though its string remains in the
 * field. acceptsElem lets the enclosing element test a name before decoding. decode reads the text
 * of whichever of the two the reader is on, and encode writes back only the chosen one.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeRequest
{
	public class SUCHEURKUNDEREQUEST_ELEM_1
	{

		/// <summary>
		/// None means nothing is chosen; encode throws in that state.
		/// </summary>
		public enum Choice : int
		{
			None = 0,
			fNR = 1,
			aZ = 2
		}

		protected Choice _whichField = Choice.None;

		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "SUCHEURKUNDEREQUEST_ELEM_1");

		/// <summary>
		/// Tests the name against both particleInfo entries. It does not move the reader.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Throws unless FNR is the current choice, even if an FNR value was stored before AZ was
		/// set.
		/// </summary>
		public string getFNR()
		{
			if (_whichField != Choice.fNR)
			{
				String msg = "field fNR not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return fNR;
		}

		public bool isSetFNR()
		{
			return (_whichField == Choice.fNR);
		}

		public void setFNR(string value)
		{
			fNR = value;
			_whichField = Choice.fNR;
		}

		/// <summary>
		/// Clears the choice to None whichever field was chosen. For example, after setAZ("x"),
		/// calling setFNR() makes getWhichField return None and getAZ throw.
		/// </summary>
		public void setFNR()
		{
			_whichField = Choice.None;
		}

		public string FNR
		{
			get
			{
				if (_whichField != Choice.fNR)
				{
					String msg = "field fNR not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return fNR;
			}
			set
			{
				this.fNR = value;
				this._whichField = Choice.fNR;
			}
		}

		public string getAZ()
		{
			if (_whichField != Choice.aZ)
			{
				String msg = "field aZ not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return aZ;
		}

		public bool isSetAZ()
		{
			return (_whichField == Choice.aZ);
		}

		public void setAZ(string value)
		{
			aZ = value;
			_whichField = Choice.aZ;
		}

		/// <summary>
		/// Like setFNR(), this clears the choice to None even when FNR was the chosen field.
		/// </summary>
		public void setAZ()
		{
			_whichField = Choice.None;
		}

		public string AZ
		{
			get
			{
				if (_whichField != Choice.aZ)
				{
					String msg = "field aZ not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return aZ;
			}
			set
			{
				this.aZ = value;
				this._whichField = Choice.aZ;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Index 0 is FNR and index 1 is AZ. acceptsElem and decode both rely on this order.
		/// </summary>
		protected static Object[] particleInfo =
			    {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "FNR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "AZ")
	};


		/// <summary>
		/// The reader must be on an FNR or AZ start element. ReadString takes its text, and
		/// moveToContentElement then advances so the enclosing element can test isEndContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader,
			XBContext xbContext)
		{
			try
			{
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				// Only the chosen string is replaced. The other field keeps any older value but
				// reads as unset.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					string fNR2 = reader.ReadString();
					fNR = fNR2;
					_whichField = Choice.fNR;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					string aZ2 = reader.ReadString();
					aZ = aZ2;
					_whichField = Choice.aZ;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Any other element name throws a plain XBException carrying the qualified
					// name.
					throw new XBException("Unexpected element: " +
						XBQualifiedName.toString(nsURI, localName));
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder,
			XBContext xbContext)
		{
			// Writing requires a chosen field. Only the chosen element is written, with the
			// request namespace and prefix.
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch (_whichField)
			{
				case Choice.fNR:
					encoder.encodeStartElement("FNR", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
					String stringParam2 = fNR;
					encoder.encodeChars(stringParam2);
					encoder.encodeEndElement();
					break;
				case Choice.aZ:
					encoder.encodeStartElement("AZ", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
					String stringParam3 = aZ;
					encoder.encodeChars(stringParam3);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			}
		}

		protected bool elementEmpty;

		protected String fNR;

		protected String aZ;
	}
}
