/*
 * Maps VeraenderungenFirma entities through the ObjectMapper base to the
 * FirmenbuchXmlVeranderungFirma table under object type id 129500. Only the Guid key column Id is
 * registered; the property, reference and child-collection regions add no fields.
 */
using System.Data;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Mapper
{
    public class VeraenderungenFirmaMapper : ObjectMapper<Entities.VeraenderungenFirma>
    {
        public VeraenderungenFirmaMapper()
        {
            TableName = "FirmenbuchXmlVeranderungFirma";
            ObjectTypeId = 129500;
        

            #region InheritancesAndReferences

            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });

            #endregion InheritancesAndReferences
            #region Properties

            #endregion Properties
            #region ChildCollections

            #endregion ChildCollections
        }

        #region Methods
        #endregion Methods
    }
}
