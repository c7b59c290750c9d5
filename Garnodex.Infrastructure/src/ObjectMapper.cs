/*
 * Builds the database mapping of an LxObject type from its attributes. CreateMapper<T> reads the
 * MapperAttribute on T for the type id and table name. It adds an Id primary key field of type
 * Guid first, then one field for each property carrying FieldInformationAttribte, copying only the
 * optional settings that are set. The mapper also derives a user table name and reports whether
 * user-defined fields exist. It lazily holds the reference descriptions that Model.AddMapper
 * registers alongside it.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Fixes ObjectType to T at construction; CreateMapper&lt;T&gt; fills in the rest.
    /// </summary>
    public class ObjectMapper<T> : ObjectMapper where T : LxObject
    {
        public ObjectMapper()
        {
            this.ObjectType = typeof(T);
        }

    }

    public abstract class ObjectMapper : BaseObjectMapper
    {
        public ObjectMapper()
        {
            _References = null;
        }

        /// <summary>
        /// For table Article this gives Article_User; such a table is needed exactly when
        /// HasUserFields is true.
        /// </summary>
        public string UserTableName
        {
            get { return TableName + "_User"; }
        }

        /// <summary>
        /// The first field of kind SerializedObject, or null when there is none.
        /// </summary>
        public FieldInformation SerializedObjectField
        {
            get
            {
                return this.Fields.Where(f => f.FieldKind == FieldInformation.Kind.SerializedObject).FirstOrDefault();
            }
        }

        private List<ReferenceInformation> _References;
        /// <summary>
        /// Created on first read, so it is never null; Model.AddMapper enumerates it to register
        /// each reference.
        /// </summary>
        public IList<ReferenceInformation> References
        {
            get
            {
                if (_References == null) _References = new List<ReferenceInformation>();

                return _References;
            }
        }

        /// <summary>
        /// First has no fallback, so an unknown table name throws InvalidOperationException.
        /// </summary>
        public ReferenceInformation GetReferenceInformation(string tableName)
        {
            return References.First(x => x.TableName == tableName);
        }


        public bool HasUserFields
        {
            get
            {
                return Fields.Where(fi => fi.IsUserDefined).Count() > 0;
            }
        }

        public bool UserTableNeeded
        {
            get
            {
                return this.HasUserFields;
            }
        }

        public static ObjectMapper<T> CreateMapper<T>() where T : LxObject
        {
            var objectType = typeof(T);

            // Attribut am Type holen

            if (!objectType.TryGetSingleAttribute<MapperAttribute>(false, out var mapperAttribute))
                throw new NotSupportedException($"'{objectType}' does not have a '{nameof(MapperAttribute)}'");

            // -1 is treated as an unset type id and rejected, so every mapper built here carries
            // an explicit id.
            if (mapperAttribute.ObjectTypeId == -1)
            {
                throw new Exception($"No {mapperAttribute.ObjectTypeId} was set for type {objectType}");
            }

            var mapper = new ObjectMapper<T>();
            mapper.ObjectTypeId = mapperAttribute.ObjectTypeId;


            // TableName
            if (!string.IsNullOrWhiteSpace(mapperAttribute.TableName))
            {
                mapper.TableName = mapperAttribute.TableName;
            }
            else
            {
                mapper.TableName = objectType.Name;
            }

            // Added before any attributed property, so Id is the first field and needs no
            // attribute.
            mapper.Fields.Add(new FieldInformation()
            {
                Mapper = mapper,
                FieldKind = FieldInformation.Kind.PrimaryKey,
                FieldName = "Id",
                FieldType = System.Data.DbType.Guid,
                ValueScript = "Id",
                HideFromList = true,
            });

            var propertiesWithAtt = objectType.GetPropertiesWithAttribute<FieldInformationAttribte>(false);

            foreach (var propWA in propertiesWithAtt)
            {
                // Check whether there is a FieldType
                if (propWA.Item2.FieldType == (System.Data.DbType)int.MaxValue)
                {
                    // The DbType value equal to int.MaxValue is treated as no field type, and such
                    // a property stops mapper creation.
                    throw new Exception($"No {nameof(FieldInformationAttribte.FieldType)} set for {propWA}");
                }
                string fieldName = propWA.Item1.Name;
                string valueScript = String.Empty;

                // If there is a specific field name use it
                if (!string.IsNullOrWhiteSpace(propWA.Item2.FieldName))
                {
                    fieldName = propWA.Item2.FieldName;
                }

                // The script defaults to the field name, which defaults to the property name. A
                // property Price with FieldName "PRICE" and no script gets the script "PRICE".
                if (!string.IsNullOrWhiteSpace(propWA.Item2.ValueScript))
                {
                    valueScript = propWA.Item2.ValueScript;
                }
                else
                {
                    valueScript = fieldName;
                }

                var fi = new FieldInformation()
                {
                    Mapper = mapper,
                    FieldType = propWA.Item2.FieldType,
                    HasIndex = propWA.Item2.HasIndex,
                    HideFromList = propWA.Item2.HideFromList,
                    CaseInsensitive = propWA.Item2.CaseInsensitive,
                    FieldName = fieldName,
                    ValueScript = valueScript,
                    FieldKind = propWA.Item2.FieldKind,
                };

                // Optional settings are copied only when set: a non-blank description,
                // non-negative digits or length, or a non-null foreign key target. Otherwise the
                // FieldInformation defaults remain.
                if (!string.IsNullOrWhiteSpace(propWA.Item2.ColumnDescription))
                {
                    fi.ColumnDescription = propWA.Item2.ColumnDescription;
                }

                if (propWA.Item2.DecimalDigits >= 0)
                {
                    fi.DecimalDigits = propWA.Item2.DecimalDigits;
                }

                if (propWA.Item2.ForeignKeyTarget != null)
                {
                    fi.ForeignKeyTarget = propWA.Item2.ForeignKeyTarget;
                }

                if (propWA.Item2.MaxLength >= 0)
                {
                    fi.MaxLength = propWA.Item2.MaxLength;
                }

                mapper.Fields.Add(fi);
            }

            return mapper;
        }
    }
}
