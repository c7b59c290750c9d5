/*
 * Describes storage for VfghAktenzeichenrueckmeldung: its own table, a type id from Constants and
 * one Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class VfghAktenzeichenrueckmeldungMapper : ObjectMapper<VfghAktenzeichenrueckmeldung>
    {
        public VfghAktenzeichenrueckmeldungMapper()
        {
            this.TableName = "VfghAktenzeichenrueckmeldung";
            this.ObjectTypeId = Constants.VfghAktenzeichenrueckmeldungTypeId;
            // The single declared field is a SimpleType whose column and value script are both Id.
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldKind = FieldInformation.Kind.SimpleType,
                                FieldName = "Id",
                                FieldType = System.Data.DbType.Guid,
                                ValueScript = "Id",
                            });
        }
    }
}
