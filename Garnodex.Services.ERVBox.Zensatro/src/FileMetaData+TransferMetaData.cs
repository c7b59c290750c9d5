using Newtonsoft.Json;

namespace Garnodex.Services.ERVBox.Zensatro
{
    /// <summary>
    /// Metadata für Einzeldateien
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class FileMetaData
    {
        /// <summary>
        /// Unmodifzierter Dateiname der Datei
        /// </summary>
        [JsonProperty("fileName")] public string FileName { get; set; }
        /// <summary>
        /// Dateigröße in Bytes
        /// </summary>
        [JsonProperty("size")] public long Size { get; set; }
        /// <summary>
        /// MD5 Hashcode als Hex-String; möglichst Clientseitig, ansonsten wird Managementseitig berechnet
        /// </summary>
        [JsonProperty("md5")] public string MD5 { get; set; }
        /// <summary>
        /// Content Type für Download, insbesondere der Viewer-Zugriff in Webbrowsern anschauen
        /// </summary>
        [JsonProperty("contentType")] public string ContentType { get; set; }

    }

    /// <summary>
    /// Containerobjekt für Metadaten von Transfers
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TransferMetaData : FileMetaData
    {
        /// <summary>
        /// Von der ERV-Box erzeugte fileId
        /// (Pflicht)
        /// </summary>
        [JsonProperty("fileId")] public string FileId { get; set; }
    }
}
