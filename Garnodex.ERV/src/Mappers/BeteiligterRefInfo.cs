using System.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;

namespace Garnodex.ERV.Mappers
{
    /// <summary>
    /// Stellt die Informationen der Referenzbeziehung einer <see cref="Beteiligter"/> zu einer anderen <see cref="Garnodex.Infrastructure.LxBaseObject"/> dar.
    /// </summary>
    /// <seealso cref="Garnodex.Infrastructure.ReferenceInformation{Beteiligter}" />
    public class BeteiligterRefInfo : ReferenceInformation<Beteiligter>
	{
        /// <summary>
        /// Initialisiert einen neuen Instanz der <see cref="BeteiligterRefInfo"/>-Klasse.
        /// </summary>
        public BeteiligterRefInfo()
        {
            // ObjectTypeId values differ between the mappers shown (110000, 110002, 119999,
            // 120000), so each type can be told apart by its id.
            TableName = "Beteiligter";
            ObjectTypeId = Constants.BeteiligterRefId;

            // Only the Guid of the person is stored; the column is indexed for lookups but hidden
            // from lists.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "Person",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Person",
                HideFromList = true,
                ColumnDescription = ErvRes.FieldDescPerson
            });
        }
    }
}
