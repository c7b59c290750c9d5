/*
 * Selects the Firmenbuch XML format version, with Automatic at 0 as the default. Unlike the entity
 * enums, it has no data contract attributes and only resource-backed descriptions.
 */
using System.ComponentModel.Composition;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Excerpts.FirmenbuchXml
{
    public enum FirmenbuchXmlVersion
    {
        [LocalizableDescription("FirmenbuchXmlVersionAutomatic", typeof(FirmenbuchXmlRes))]
		Automatic = 0,

        [LocalizableDescription("FirmenbuchXmlVersionV1", typeof(FirmenbuchXmlRes))]
		V1 = 1,

        [LocalizableDescription("FirmenbuchXmlVersionV2", typeof(FirmenbuchXmlRes))]
		V2 = 2,
    }

    
}
