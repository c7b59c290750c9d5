using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Garnodex.Services.External.RENROTRO.V1
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[XmlType(Namespace="http://uvst.at/sws/typen")]
	public enum LogCategoryTyp
	{
		BEV,
		
		COMMON,
		
		EDI,
		
		ELAK,
		
		EULIS,
		
		ERROR,
		
		ERV,
		
		ERV_IN,
		
		ERV_TLDZ,
		
		ERV_OUT,
		
		FB,
		
		GB,
		
		SOFTWARE,
		
		TNVZ,
		
		ZGR,
		
		ZMR,
	}
}
