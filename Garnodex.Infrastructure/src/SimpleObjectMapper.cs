/*
 * Builds a table-mapping description for a simple object type from attributes on the class and its
 * properties. CreateMapper reads the class-level SimpleMapper attribute for the object type id and
 * table name. It then fills Fields with a Guid Id key, followed by one FieldInformation for each
 * property that carries a FieldInformationAttribte. Each field points back to the mapper through
 * its Mapper property. The generic subclass only records T as ObjectType, so the ObjectTypeId set
 * in CreateMapper's initializer lands after that constructor has run.
 */
using Garnodex.Helpers.Extensions;
using System;
using System.Data;
using System.Linq;

namespace Garnodex.Infrastructure
{
    public class SimpleObjectMapper<T> : SimpleObjectMapper where T : LxSimpleObject
    {
        /// <summary>
        /// ObjectType comes from the type argument here, while ObjectTypeId, TableName and Fields
        /// are filled in by CreateMapper.
        /// </summary>
        public SimpleObjectMapper()
        {
            ObjectType = typeof(T);
        }
    }

    public class SimpleObjectMapper : BaseObjectMapper
    {
        /// <summary>
        /// Builds the mapper from attributes: the type needs a SimpleMapper attribute with an
        /// ObjectTypeId other than -1.
        /// </summary>
        public static SimpleObjectMapper<T> CreateMapper<T>() where T : LxSimpleObject
        {
            var t = typeof(T);

            if (!t.TryGetSingleAttribute<Attributes.SimpleMapperAttribute>(false, out var simpleMapperAttribute))
            {
                throw new NotSupportedException($"'{t}' does not have a '{nameof(Attributes.SimpleMapperAttribute)}'");
            }

            if (simpleMapperAttribute.ObjectTypeId == -1)
            {
                throw new Exception($"No {nameof(simpleMapperAttribute.ObjectTypeId)} was set for type {t}");
            }

            // The object initializer runs after the generic constructor, so the new mapper has
            // both ObjectType and ObjectTypeId before any field is added.
            var mapper = new SimpleObjectMapper<T>
            {
                ObjectTypeId = simpleMapperAttribute.ObjectTypeId,
            };

            // The table name falls back to the class name.
            if (!String.IsNullOrWhiteSpace(simpleMapperAttribute.TableName))
            {
                mapper.TableName = simpleMapperAttribute.TableName;
            }
            else
            {
                mapper.TableName = t.Name;
            }

            // The Guid primary key Id is always added first and hidden from lists; attributed
            // properties follow.
            mapper.Fields.Add(new FieldInformation()
            {
                Mapper = mapper,
                FieldKind = FieldInformation.Kind.PrimaryKey,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
                HideFromList = true,
            });

            // Each property is paired with its attribute as a named tuple. The order this call
            // yields them in becomes the order of Fields after Id.
            var properties = t.GetPropertiesWithAttribute<Attributes.FieldInformationAttribte>(false).Select(p => (property: p.Item1, attribute: p.Item2));
            foreach (var prop in properties)
            {
                // Int32.MaxValue as the field type marks an attribute whose field type was never
                // set.
                if (prop.attribute.FieldType == (DbType)Int32.MaxValue)
                {
                    throw new Exception($"No {nameof(prop.attribute.FieldType)} set for {prop}");
                }

                // Example: a property Title whose attribute leaves FieldName and ValueScript blank
                // yields field "Title" with script "Title". Setting FieldName "TitleCol" makes
                // both "TitleCol". Whitespace-only strings count as blank.
                var fieldName = prop.property.Name;
                var valueScript = String.Empty;

                if(!String.IsNullOrWhiteSpace(prop.attribute.FieldName))
                {
                    fieldName = prop.attribute.FieldName;
                }

                if(!String.IsNullOrWhiteSpace(prop.attribute.ValueScript))
                {
                    valueScript = prop.attribute.ValueScript;
                }
                else
                {
                    // The value script defaults to the field name, which in turn defaults to the
                    // property name.
                    valueScript = fieldName;
                }

                // These values are copied as they stand. The optional values below overwrite
                // FieldInformation's own defaults only when the attribute sets them.
                var fieldInformation = new FieldInformation()
                {
                    Mapper = mapper,
                    FieldType = prop.attribute.FieldType,
                    HasIndex = prop.attribute.HasIndex,
                    HideFromList = prop.attribute.HideFromList,
                    CaseInsensitive = prop.attribute.CaseInsensitive,
                    FieldName = fieldName,
                    ValueScript = valueScript,
                    FieldKind = prop.attribute.FieldKind
                };

                if(!String.IsNullOrWhiteSpace(prop.attribute.ColumnDescription))
                {
                    fieldInformation.ColumnDescription = prop.attribute.ColumnDescription;
                }

                // Negative DecimalDigits and MaxLength mean unset and leave the field defaults in
                // place.
                if(prop.attribute.DecimalDigits >= 0)
                {
                    fieldInformation.DecimalDigits = prop.attribute.DecimalDigits;
                }

                // A null target leaves the field's own ForeignKeyTarget untouched.
                if(prop.attribute.ForeignKeyTarget != null)
                {
                    fieldInformation.ForeignKeyTarget = prop.attribute.ForeignKeyTarget;
                }

                if(prop.attribute.MaxLength >= 0)
                {
                    fieldInformation.MaxLength = prop.attribute.MaxLength;
                }

                mapper.Fields.Add(fieldInformation);
            }

            // Each call builds and returns a new mapper, and nothing is cached between calls.
            return mapper;
        }
    }
}
