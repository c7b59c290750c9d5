/*
 * Binds an XML element type that extends ATTRIBUT_Typ and adds a repeating TEXT child, stored as a
 * list of strings. decode reads the element's own attributes and then calls decodeContent.
 * decodeContent lets the base type read its children first, then gathers consecutive TEXT elements
 * in document order. encodeContent writes the base content followed by each TEXT entry, matching
 * the order that decoding expects.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ45_Typ:ATTRIBUT_Typ
	{
		public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ45_Typ");
		/// <summary>
		/// A null list means unset: no TEXT elements are written and isSetTEXT reports false.
		/// </summary>
		protected IList<string> tEXT;
		/// <summary>
		/// Lazily creates the list, so merely reading it switches isSetTEXT to true even if nothing
		/// is added.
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
				// The base decodes first without requiring all content, stopping at the first
				// element it does not own. If nothing follows, the TEXT list is left untouched.
				bool test=base.decodeContent(reader,xbContext,false);
				if(test){
					string name=null;
					string ns=null;
					name=reader.LocalName;
					ns=reader.NamespaceURI;
					int occurrences=0;
					// Replaced on every decode that reaches this point, so having no TEXT elements
					// yields an empty list rather than null.
					tEXT=new List<string>();
					if(test){
						// The loop ends at the first non-TEXT name or at the end of content;
						// occurrences is only counted.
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
					// With decodeAllContent true, a leftover element after the TEXT run, for
					// example an unknown child, throws XBUnexpectedElementException.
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
			// Attributes outside the XML Schema instance and xmlns namespaces are passed to
			// decodeAttr, which here only defers to the base type.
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
			if(elemDeclType!=null && !(XSD_TYPE.equals(elemDeclType))){
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			// ignoreContent writes xsi:nil in place of any child elements.
			if(ignoreContent){
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			}
			else {
				encodeContent(encoder,xbContext);
			}
		}
	}
}
