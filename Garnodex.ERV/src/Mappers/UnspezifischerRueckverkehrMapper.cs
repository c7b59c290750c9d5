using System.Data;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Mappers
{
	/// <summary>
	/// Stellt das <see cref="IMapperInformation"/> für ein <see cref="UnspezifischerRueckverkehr"/> dar. 
	/// </summary>
	/// <seealso cref="ObjectMapper{UnspezifischerRueckverkehr}" />
	public class UnspezifischerRueckverkehrMapper : ObjectMapper<UnspezifischerRueckverkehr>
    {
        /// <summary>
        /// Initialisiert einen neuen Instanz der <see cref="UnspezifischerRueckverkehrMapper"/>-Klasse.
        /// </summary>
        public UnspezifischerRueckverkehrMapper()
        {
            // Only the key column is mapped here; the shared filing columns belong to the
            // Schriftsatz table.
            TableName = "UnspezifischerRueckverkehr";
            ObjectTypeId = Constants.UnspezifischerRueckverkehrTypeId;

            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Id,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
        }
	}
}
