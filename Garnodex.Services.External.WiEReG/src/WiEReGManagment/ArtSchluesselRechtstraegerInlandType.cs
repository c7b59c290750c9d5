using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    [XmlType(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public enum ArtSchluesselRechtstraegerInlandType
    {
        FBN,
        ZVR,
        ERJ,
        KUR,

        // The names another generation of this enum gave the same four keys (AuszugParser in Garnodex.Excerpts.WiEReG reads them).
        [XmlIgnore] Item0 = FBN,
        [XmlIgnore] Item1 = ZVR,
        [XmlIgnore] Item2 = ERJ,
        [XmlIgnore] Item3 = KUR,
    }
}
