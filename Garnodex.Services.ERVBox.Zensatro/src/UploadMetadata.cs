/*
 * Carries the JSON metadata part of an upload: a new request id, the delivery quality and the file
 * list, which UploadFileAsync also uses to pick and label each stream.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Garnodex.Services.ERVBox.Zensatro
{
    [JsonObject(MemberSerialization.OptIn)]
    public class UploadMetadata
    {
        public UploadMetadata()
        {
            RequestId = System.Guid.NewGuid();
            Zustellqualitaet = Zustellqualitaet.ERV;
            Files = new List<FileMetaData>();
        }

        [JsonProperty("requestId")]
        public System.Guid RequestId { get; set; }

        /// <summary>
        /// Opt-in serialization skips this property, so it reaches JSON only as its name string.
        /// </summary>
        public Zustellqualitaet Zustellqualitaet { get; set; }

        /// <summary>
        /// Enum.Parse throws on a name outside the enum; for example, "TLDZ" sets TLDZ.
        /// </summary>
        [JsonProperty("zustellqualitaet")]
        public string ZustellqualitaetString { get { return Zustellqualitaet.ToString(); } set { Zustellqualitaet = (Zustellqualitaet)Enum.Parse(typeof(Zustellqualitaet), value); }  }


        [JsonProperty("files")]
        public List<FileMetaData> Files { get; set; }

    }
}
