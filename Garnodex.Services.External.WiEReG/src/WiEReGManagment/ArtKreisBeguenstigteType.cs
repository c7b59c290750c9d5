using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    [XmlType(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public enum ArtKreisBeguenstigteType
    {
        F,
        V,
        S,
        U,
        A,
        B,
        X,
    }
}
