/*
 * Binds an XML element type that extends ATTRIBUT_Typ with three children in a fixed order: a
 * required UNR, an optional RTS_CODE and any number of TEXT elements. decodeContent lets the base
 * type consume its children first, then reads these three in sequence. encodeContent writes the
 * base content followed by the same three in the same order. RTS_CODE pairs its value with a set
 * flag, which decides both whether its getter succeeds and whether the element is written. TEXT
 * uses a null list to mean unset.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class RECHTSTATSACHE_Typ:ATTRIBUT_Typ
	{
		public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","RECHTSTATSACHE_Typ");
		protected string uNR;
		/// <summary>
		/// Looked up by index during decoding: 0 is UNR, 1 is RTS_CODE, 2 is TEXT.
		/// </summary>
		protected static object[] particleInfo=new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","UNR"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","RTS_CODE"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","TEXT")};
		public string getUNR(){
			return uNR;
		}
		public void setUNR(string value){
			uNR=value;
		}
		protected string rTS_CODE;
		/// <summary>
		/// Tracks whether RTS_CODE is present separately from its value, so a stored null still
		/// counts as set.
		/// </summary>
		protected bool _set_rTS_CODE;
		/// <summary>
		/// Throws XBException rather than returning a value while the flag is false.
		/// </summary>
		public string getRTS_CODE(){
			if(!_set_rTS_CODE){
				throw new XBException("field rTS_CODE not set");
			}
			return rTS_CODE;
		}
		public bool isSetRTS_CODE(){
			return _set_rTS_CODE;
		}
		public void setRTS_CODE(string value){
			rTS_CODE=value;
			_set_rTS_CODE=true;
		}
		/// <summary>
		/// This overload takes no value and clears the flag, so RTS_CODE is neither returned nor
		/// encoded, though the stored string stays.
		/// </summary>
		public void setRTS_CODE(){
			_set_rTS_CODE=false;
		}
		protected IList<string> tEXT;
		public IList<string> getTEXT(){
			if(tEXT==null){
				tEXT=new List<string>();
			}
			return tEXT;
		}
		public bool isSetTEXT(){
			return tEXT!=null;
		}
		public void unsetTEXT(){
			tEXT=null;
		}
		public string UNR {
			get {
				return uNR;
			}
			set {
				 uNR = value;
			}
		}
		public string RTS_CODE {
			get {
				if(!_set_rTS_CODE){
					throw new XBException("field rTS_CODE not set");
				}
				return rTS_CODE;
			}
			set {
				 rTS_CODE = value;
				_set_rTS_CODE=true;
			}
		}
		public IList<string> TEXT {
			get {
				if(tEXT==null){
					tEXT=new List<string>();
				}
				return tEXT;
			}
		}
		protected override void validateAttrs(bool[] _attrPresenceFlags){
			base.validateAttrs(_attrPresenceFlags);
		}
		protected override bool decodeAttr(string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,XBContext xbContext){
			if(base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext)){
				return true;
			}
			return false;
		}
		protected override void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext){
			base.encodeAttrs(encoder,xbContext);
		}
		protected override bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent){
			try {
				// Base children come first. If no element follows them, the required UNR is
				// missing and XBOccurrencesException is thrown.
				bool test=base.decodeContent(reader,xbContext,false);
				if(test){
					string name=null;
					string ns=null;
					name=reader.LocalName;
					ns=reader.NamespaceURI;
					// UNR must be the first element after the base content; any other name throws
					// XBUnexpectedElementException.
					if(test && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns,name)){
						xbContext.decodeSchemaLocationAttrs(reader);
						string elem=reader.ReadString();
						uNR=elem;
						test=XMLStreamHelper.moveToContentElement(reader);
						if(test){
							name=reader.LocalName;
							ns=reader.NamespaceURI;
						}
					}
					else {
						if(test){
							throw new XBUnexpectedElementException(ns,name);
						}
						else {
							throw new XBOccurrencesException(0,"uNR");
						}
					}
					// RTS_CODE is optional: if the next element has another name, the flag is left
					// unchanged and decoding moves on to TEXT.
					if(test && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],ns,name)){
						xbContext.decodeSchemaLocationAttrs(reader);
						string elem=reader.ReadString();
						rTS_CODE=elem;
						_set_rTS_CODE=true;
						test=XMLStreamHelper.moveToContentElement(reader);
						if(test){
							name=reader.LocalName;
							ns=reader.NamespaceURI;
						}
					}
					int occurrences=0;
					// A new list replaces any earlier one, so no TEXT elements leaves an empty
					// list that counts as set.
					tEXT=new List<string>();
					if(test){
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],ns,name)){
							xbContext.decodeSchemaLocationAttrs(reader);
							string elem=reader.ReadString();
							tEXT.Add(elem);
							occurrences++;
							test=XMLStreamHelper.moveToContentElement(reader);
							if(!test){
								break;
							}
							name=reader.LocalName;
							ns=reader.NamespaceURI;
						}
					}
					// Rejects any element left after the TEXT run. For example, UNR, TEXT,
					// RTS_CODE stops the loop on RTS_CODE and throws here. UNR, RTS_CODE, TEXT,
					// TEXT decodes into uNR, rTS_CODE and a two-item list.
					if(decodeAllContent && test){
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return test;
			}
			catch(XmlException ex){
				throw new XBException(ex.ToString(),ex);
			}
		}
		protected override void encodeContent(XBXmlEncoder encoder,XBContext xbContext){
			base.encodeContent(encoder,xbContext);
			// UNR is written unconditionally, matching its required first position in decoding.
			encoder.encodeStartElement("UNR",_auszugResponse.NS_URI,_auszugResponse.NS_PREFIX);
			string val=uNR;
			encoder.encodeChars(val);
			encoder.encodeEndElement();
			// Only a set RTS_CODE is written; TEXT entries then follow in list order.
			if(_set_rTS_CODE){
				encoder.encodeStartElement("RTS_CODE",_auszugResponse.NS_URI,_auszugResponse.NS_PREFIX);
				val=rTS_CODE;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			if(tEXT!=null){
				foreach(string elem in tEXT){
					encoder.encodeStartElement("TEXT",_auszugResponse.NS_URI,_auszugResponse.NS_PREFIX);
					val=elem;
					encoder.encodeChars(val);
					encoder.encodeEndElement();
				}
			}
		}
		public override void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault){
			base.decodeNamespaces(reader);
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
			// Skips attributes in the XML Schema instance and xmlns namespaces and sends all
			// others to decodeAttr, which defers to the base type.
			for(bool attrIter=reader.MoveToFirstAttribute();attrIter;attrIter=reader.MoveToNextAttribute()){
				string attrVal=reader.Value;
				string attrNSUri=reader.NamespaceURI;
				string attrElemName=reader.LocalName;
				string attrPrefix=reader.Prefix;
				if(attrNSUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNSUri.CompareTo("http://www.w3.org/2000/xmlns/")!=0){
					decodeAttr(attrElemName,attrNSUri,attrPrefix,attrVal,null,xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty. Otherwise decodeContent runs with decodeAllContent
			// true, so trailing elements throw.
			if(isNilled){
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader,xbContext,true);
			}
		}
		public override void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent){
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs from this one.
			if(elemDeclType!=null && !(XSD_TYPE.equals(elemDeclType))){
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			// ignoreContent replaces all child content with xsi:nil.
			if(ignoreContent){
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder,xbContext);
			}
		}
	}
}
