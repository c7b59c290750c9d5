/*
 * Holds a choice between two elements, a string DATVON and a boolean MITEINTRAGUNG. _whichField
 * records which one is selected, so setting one replaces the other, and a getter throws unless its
 * own field is the selected one. The enclosing decoder calls acceptsElem to test the current
 * element before creating an instance and calling decode. decode reads exactly one element and
 * advances the reader. encode writes the selected element and throws when nothing is selected.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
    public class FU_DKZ10_AB_Typ_2
    {
		/// <summary>
		/// None is the initial state and means nothing is selected.
		/// </summary>
		public enum Choice {None,dATVON,mITEINTRAGUNG};
    	#region Attributes
		public static readonly XBQualifiedName XSD_TYPE 
    		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FU_DKZ10_AB_Typ_2");
		
		protected static object[] particleInfo = { 
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","DATVON"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","MITEINTRAGUNG")};
		/// <summary>
		/// This is the only discriminator. After switching, the old value field keeps its data but
		/// cannot be reached through the getters.
		/// </summary>
		protected Choice _whichField = Choice.None;


		//--------------------------------------------------------------------
		/**
		 * Tests to see if a given element in the specific XML namespace 
		 * (or no namespace if none specified) should be
		 * deserialized into a new FU_DKZ10_AB_Typ_2,
		 * by matching it against the elements of this choice group.
		 *
		 * @param elemNs The namespace of the element 
		 * @param elemLocalName The local name of the element
		 * @return true if this element can be deserialized by this particle; 
		 * false otherwise.  
		 */
		public static bool acceptsElem(string elemNs, string elemLocalName) { 
		  if (XBQualifiedName.namesMatch(
		         ((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) { return true; }
		  if (XBQualifiedName.namesMatch(
		         ((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) { return true; }
		  return false;
		}

		protected bool elementEmpty;

        //--------------------------------------------------------------------
        protected String dATVON;

		private static XBPatternValidator mITEINTRAGUNG_patval;

		/// <summary>
		/// The pattern is built once and shared by all instances. It admits only "true" or "1", so
		/// a false value fails validation both when decoding and when encoding.
		/// </summary>
		static FU_DKZ10_AB_Typ_2()
		{
		   mITEINTRAGUNG_patval = new XBPatternValidator();
		   mITEINTRAGUNG_patval.addPattern("true|1");
		}


        //--------------------------------------------------------------------
        protected bool mITEINTRAGUNG;
        #endregion

		#region Operations
		#region DATVON Accessor Methods
		public String getDATVON() 
		{
			if (_whichField != Choice.dATVON) {
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}
		
		public bool isSetDATVON() 
		{
			return _whichField == Choice.dATVON;
		}
		
		public void setDATVON(String value) 
		{
			dATVON = value;
			_whichField = Choice.dATVON;
		}

        /// <remarks>
        /// Sets the optional field to its undefined value.
        /// </remarks>
		public void setDATVON() 
		{
			// Resets the selection to None whichever field was selected, so it also clears a
			// selected MITEINTRAGUNG.
			_whichField = Choice.None;
		}
		#endregion

		#region DATVON Property
		public String DATVON 
		{
			get 
			{
				if (_whichField != Choice.dATVON) {
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}
			set 
			{
				dATVON = value;
				_whichField = Choice.dATVON;
			}
		}
		#endregion
		#region MITEINTRAGUNG Accessor Methods
		public bool getMITEINTRAGUNG() 
		{
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}
		
		public bool isSetMITEINTRAGUNG() 
		{
			return _whichField == Choice.mITEINTRAGUNG;
		}
		
		public void setMITEINTRAGUNG(bool value) 
		{
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

        /// <remarks>
        /// Sets the optional field to its undefined value.
        /// </remarks>
		public void setMITEINTRAGUNG() 
		{
			// Like setDATVON(), this resets the selection to None even when DATVON is the selected
			// field.
			_whichField = Choice.None;
		}
		#endregion

		#region MITEINTRAGUNG Property
		public bool MITEINTRAGUNG 
		{
			get 
			{
				if (_whichField != Choice.mITEINTRAGUNG) {
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set 
			{
				mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}
		#endregion
		
		public Choice getWhichField()
		{
			return _whichField;
		}

		#region Marshalling Methods
		/// <summary>
		/// Expects the reader on the start tag of one of the two choice elements, as acceptsElem
		/// confirms. After reading it, the reader is moved to the next content, which the caller
		/// then inspects with isEndContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) 
		{
			try 
			{
				string elemName;
				string elemNs;
				elemName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				
				if (XBQualifiedName.namesMatch(
					((XBQualifiedName)(particleInfo[0])), elemNs, elemName)) { //--- dATVON
					xbContext.decodeSchemaLocationAttrs(reader);
					string dATVONString = reader.ReadString();
					
					// DATVON is only whitespace-collapsed; no date or format check is made.
					dATVONString = XBSimpleType.whitespaceCollapse(
							dATVONString);
					dATVON = dATVONString;
					_whichField = Choice.dATVON;


					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch(
					((XBQualifiedName)(particleInfo[1])), elemNs, elemName)) { //--- mITEINTRAGUNG
					xbContext.decodeSchemaLocationAttrs(reader);
					string mITEINTRAGUNGString = reader.ReadString();
					
					mITEINTRAGUNGString = XBSimpleType.whitespaceCollapse(
							mITEINTRAGUNGString);
					// Validation runs before parsing and before _whichField is changed, so text
					// such as "false" or "0" throws without selecting MITEINTRAGUNG.
					mITEINTRAGUNG_patval.validate(mITEINTRAGUNGString);
					mITEINTRAGUNG = XBSimpleType.parseBoolean(
							mITEINTRAGUNGString);
					_whichField = Choice.mITEINTRAGUNG;


					XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					throw new XBException(
						"Unexpected element: " +
						XBQualifiedName.toString(elemNs, elemName));
				}
			}
			catch (XmlException ex) 
			{
				// As in the enclosing type, XmlException is wrapped so callers see only
				// XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) 
		{
			if (_whichField == Choice.None) 
				throw new XBException("no field set in choice group");

			switch (_whichField) 
			{
				case Choice.dATVON:
					encoder.encodeStartElement("DATVON",
						_FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
					// DATVON is written exactly as stored, without collapsing or validation on the
					// encode side.
					string dATVONString = this.dATVON;
					encoder.encodeChars(dATVONString);
					encoder.encodeEndElement();
					break;
				case Choice.mITEINTRAGUNG:
					encoder.encodeStartElement("MITEINTRAGUNG",
						_FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
					// bool.ToString yields "True" or "False", and lowering the case makes it
					// comparable with the pattern. Because the pattern admits only "true", the
					// value can be written without escaping.
					string mITEINTRAGUNGString = this.mITEINTRAGUNG.ToString().ToLower();
					mITEINTRAGUNG_patval.validate(mITEINTRAGUNGString);
					encoder.encodeCharsNoEscaping(mITEINTRAGUNGString);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			} // switch
		}
        #endregion
		#endregion
    }
}
