/*
 * Maps VeraenderungenUrkunde entities through the ObjectMapper base to the
 * FirmenbuchXmlVeranderungUrkunde table under object type id 129600. Only the Guid key column Id
 * is registered; the property, reference and child-collection regions add no fields.
 */
using System.Data;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Mapper
{
    public class VeraenderungenUrkundeMapper : ObjectMapper<Entities.VeraenderungenUrkunde>
    {
        public VeraenderungenUrkundeMapper()
        {
            TableName = "FirmenbuchXmlVeranderungUrkunde";
            ObjectTypeId = 129600;
        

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
