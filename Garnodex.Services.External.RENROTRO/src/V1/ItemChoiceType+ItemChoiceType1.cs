using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Garnodex.Services.External.RENROTRO.V1
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[XmlType(Namespace="http://uvst.at/sws/typen", IncludeInSchema=false)]
	public enum ItemChoiceType
	{
		Bev,
		
		Edi,
		
		Elak,
		
		EntgelteInfo,
		
		ErvTnvzStatus,
		
		Fdb,
		
		Gdb,
		
		Tad,
		
		Tai,
		
		TeilnehmerInfo,
		
		Ucd,
		
		Uft,
		
		UvstStatus,
		
		ZKPResponse,
		
		Zgr,
		
		Zmr,
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[XmlType(Namespace="http://uvst.at/sws/typen", IncludeInSchema=false)]
	public enum ItemChoiceType1
	{
		Bev,
		
		Edi,
		
		Elak,
		
		Fdb,
		
		Gdb,
		
		Zgr,
		
		Zmr,
	}
}
