/*
 * Binds an XML element type that extends ATTRIBUT_Typ and adds a repeating TEXT child, stored as a
 * list of strings. decode handles the element's own attributes and then passes its children to
 * decodeContent. decodeContent lets the base type read its children first, then collects the
 * consecutive TEXT elements in document order. encode writes the base content before the TEXT
 * elements, so decoding and encoding keep the same child order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ44_Typ:ATTRIBUT_Typ
	{
		public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ44_Typ");
		/// <summary>
		/// Null means unset: encodeContent then writes no TEXT element and isSetTEXT returns false.
		/// </summary>
		protected IList<string> tEXT;
		/// <summary>
		/// Creates an empty list on first access, so calling this alone makes isSetTEXT true while
		/// still encoding no TEXT element.
		/// </summary>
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
		protected static object[] particleInfo=new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","TEXT")};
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
				// The base reads its own children with decodeAllContent false, so it stops at the
				// first element it does not own. A false result means no element follows, and tEXT
				// keeps its earlier value.
				bool test=base.decodeContent(reader,xbContext,false);
				if(test){
					string name=null;
					string ns=null;
					name=reader.LocalName;
					ns=reader.NamespaceURI;
					int occurrences=0;
					// A fresh list replaces any earlier one, so a run of zero TEXT elements gives
					// an empty list that counts as set.
					tEXT=new List<string>();
					if(test){
						// Reads TEXT elements until a different name appears or content ends; no
						// minimum count is enforced.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns,name)){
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
					// When the caller requires all content, any element left after the TEXT run
					// throws.
					if(decodeAllContent && test){
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}
				}
				return test;
			}
			catch(XmlException ex){
				throw new XBException(ex.ToString(),ex);
			}
		}
		protected override void encodeContent(XBXmlEncoder encoder,XBContext xbContext){
			base.encodeContent(encoder,xbContext);
			if(tEXT!=null){
				foreach(string elem in tEXT){
					encoder.encodeStartElement("TEXT",_auszugResponse.NS_URI,_auszugResponse.NS_PREFIX);
					string val=elem;
					encoder.encodeChars(val);
					encoder.encodeEndElement();
				}
			}
		}
		public override void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault){
			base.decodeNamespaces(reader);
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
			// Attributes in the XML Schema instance and xmlns namespaces are skipped; all others
			// go to decodeAttr, which defers to the base type.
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
			if(isNilled){
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader,xbContext,true);
			}
		}
		public override void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent){
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared type is a different one.
			if(elemDeclType!=null && !(XSD_TYPE.equals(elemDeclType))){
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			if(ignoreContent){
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder,xbContext);
			}
		}
	}
}
