/*
 * Flags enum selecting which parts of a register excerpt are requested, with resource-backed
 * descriptions for display.
 */
using System;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [Flags]
    public enum AuszugUmfang
    {
        /// <summary>
        /// Zero is the empty set and the default value of any unset field.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("AuszugUmfang_None", typeof(FirmenbuchXmlRes))]
        None = 0,

        [EnumMember]
        [LocalizableDescription("AuszugUmfang_AktuellerAuszug", typeof(FirmenbuchXmlRes))]
        AktuellerAuszug = 1,

        [EnumMember]
        [LocalizableDescription("AuszugUmfang_HistorischerAuszug", typeof(FirmenbuchXmlRes))]
        HistorischerAuszug = 2,

        [EnumMember]
        [LocalizableDescription("AuszugUmfang_InsolvenzDaten", typeof(FirmenbuchXmlRes))]
        InsolvenzDaten = 4,

        /// <summary>
        /// Each member is its own power of two so members can be OR-combined; AktuellerAuszug |
        /// InsolvenzDaten gives 5, and a further member would need 16.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("AuszugUmfang_GewerberegisterDaten", typeof(FirmenbuchXmlRes))]
        GewerberegisterDaten = 8,
    }
}
