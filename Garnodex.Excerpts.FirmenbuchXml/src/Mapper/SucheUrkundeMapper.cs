/*
 * Maps SucheUrkunde entities through the ObjectMapper base to the FirmenbuchXmlSucheUrkunde table
 * under object type id 129400. Only the Guid key column Id is registered; the property, reference
 * and child-collection regions add nothing.
 */
using System.Data;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Mapper
{
    public class SucheUrkundeMapper : ObjectMapper<Entities.SucheUrkunde>
    {
        public SucheUrkundeMapper()
        {
            TableName = "FirmenbuchXmlSucheUrkunde";
            ObjectTypeId = 129400;
        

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
