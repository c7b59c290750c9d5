/*
 * Loads BraleMex model objects from a Firebird database and stores an external Guid on OBJEKT
 * rows. The constructor first ensures the OBJEKT table has the LXOBJID column, so the connection
 * must be open before an instance is built. Each read builds its SQL by reflection: GenerateSelect
 * walks from the requested class up through its base classes, giving each level a table alias from
 * 'a' onward and a LEFT JOIN to the previous alias, and records every declared property as a
 * selected column. The query methods then add parameterised WHERE clauses, and PopulateItem copies
 * each returned column onto the property of the same name. All commands run on the one connection
 * passed in.
 */
using FirebirdSql.Data.FirebirdClient;
using Garnodex.ERV.BraleMex.Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex.Model
{
    internal class BraleMexPersistence
    {
        public const string ZuordnungsArtAkt = "Akt";
        public const string ZuordnungsArtSchriftsatz = "Schriftsatz";
        public const string ZuordnungsKategorieAnhang = "Anhang";
        /// <summary>
        /// Shared by every command this class creates; it is never opened, closed or disposed here.
        /// </summary>
        private FbConnection _FbConnection;

        /// <summary>
        /// Used as join and select seperator
        /// </summary>
        private const string _Space = " ";

        public BraleMexPersistence(FbConnection fbConnection)
        {
            _FbConnection = fbConnection;
            SetupDataBase();
        }

        /// <summary>
        /// Collects the pieces of one generated query: Fields maps each property name to its
        /// aliased column, and Joins holds the FROM clause first, followed by one LEFT JOIN per
        /// joined base class.
        /// </summary>
        internal class StrucutredSelect
        {
            public StrucutredSelect()
            {
                Fields = new Dictionary<string, Field>();
                Joins = new List<Join>();
            }
            /// <summary>
            /// Keyed by property name, which is also the column name the reader reports, so
            /// PopulateItem finds a column's property by name and the order of Values does not
            /// matter.
            /// </summary>
            internal Dictionary<string, Field> Fields { get; set; }
            internal List<Join> Joins { get; set; }

        }

        internal class Field
        {
            internal string FieldName { get; set; }
            internal PropertyInfo PropertyInfo { get; set; }

            public override string ToString()
            {
                return FieldName;
            }
        }

        internal class Join
        {
            /// <summary>
            /// Table alias letter; the next join in the chain uses the following character.
            /// </summary>
            internal char Symbol { get; set; }
            internal string Statement { get; set; }
            public override string ToString()
            {
                return Statement;
            }
        }

        /// <summary>
        /// Can run on every construction: it looks up LXOBJID for OBJEKT in the Firebird system
        /// table of relation fields and returns if found, otherwise adds the column.
        /// </summary>
        private void SetupDataBase()
        {
            using (var checkCommand = _FbConnection.CreateCommand())
            {
                checkCommand.CommandText = "SELECT 1 FROM \"RDB$RELATION_FIELDS\" rf where rf.\"RDB$RELATION_NAME\" = 'OBJEKT' and rf.\"RDB$FIELD_NAME\" = 'LXOBJID'";
                // ExecuteScalar returns null when the query yields no row, which here means the
                // column is missing.
                if (checkCommand.ExecuteScalar() != null)
                { 
                    // LXOBJID field already added
                    return;
                }
            }

            using (var transaction = _FbConnection.BeginTransaction())
            {
                try
                {
                    using (var cmd = _FbConnection.CreateCommand())
                    {
                        // CHAR(16) CHARACTER SET OCTETS holds the 16 raw bytes of a Guid, matching
                        // the FbDbType.Guid parameter used in SetLxObjectId.
                        cmd.CommandText = "ALTER TABLE \"OBJEKT\"\r\n  ADD LXOBJID char(16) CHARACTER SET OCTETS;";
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The change is rolled back and the error rethrown with the original as inner
                    // exception, so the constructor fails instead of returning an instance.
                    transaction.Rollback();
                    throw new Exception("Failed to Update BraleMex Database: " + ex.Message, ex);
                }


            }
        }

        /// <summary>
        /// Example for ERV_FBANHANG: its own properties become a."TYP" and so on with FROM
        /// "ERV_FBANHANG" a; the base ERV_ANHANG is joined as b on K, VEX and IX and its properties
        /// use b; SUBOBJEKTBASE then adds b."K", b."VEX" and b."IX" without another join. For AKT
        /// the base OBJEKT is joined as b on K alone, and object ends the walk.
        /// </summary>
        private StrucutredSelect GenerateSelect(Type type)
        {
            var select = new StrucutredSelect();
            // The requested type's own table is always alias 'a', which the WHERE clauses of the
            // query methods rely on.
            GenerateFields(select.Fields, type, 'a');
            select.Joins.Add(new Join() { Symbol = 'a', Statement = "FROM \"" + type.Name + "\" a" });

            void IterateOverTypes(Type t, Join lastJoin)
            {
                // Reached after OBJEKT, whose base is object, ending the chain for object types.
                if (t == typeof(object)) { return; }
                // SUBOBJEKTBASE is not joined; its K, VEX and IX are read from the table of the
                // last alias, so for ZUORDNUNG they come from a.
                if (t == typeof(SUBOBJEKTBASE))
                {
                    GenerateFields(select.Fields, t, lastJoin.Symbol);
                    return;
                }

                // Zeichen um eins erhöhen für den folgenden Join
                char symbol = (char)(Convert.ToUInt16(lastJoin.Symbol) + 1);
                Join join;
                // Any class deriving from SUBOBJEKTBASE is matched on the full K, VEX and IX key;
                // other classes on K only.
                if (typeof(SUBOBJEKTBASE).IsAssignableFrom(t))
                {
                    join = GenerateSUBOBJEKTJoin(t, lastJoin.Symbol, symbol);
                }
                else
                {
                    join = GenerateOBJEKTJoin(t, lastJoin.Symbol, symbol);
                }
                // GenerateFields throws on a duplicate dictionary key, so a property name may
                // appear only once in the whole hierarchy.
                GenerateFields(select.Fields, t, symbol);
                select.Joins.Add(join);

                // Each level joins to the alias of the level just below it, so ANTRAG,
                // FBHINVERKEHR, SCHRIFTSATZ and OBJEKT become a, b, c and d, with b joined on a, c
                // on b and d on c.
                IterateOverTypes(t.BaseType, join);
            };

            // Starts at the base type because the requested type already has alias 'a'.
            IterateOverTypes(type.BaseType, select.Joins[0]);

            return select;
        }

        /// <summary>
        /// Joins a base-class table whose row shares the derived row's K.
        /// </summary>
        private Join GenerateOBJEKTJoin(Type innertype, char uppersymbol, char symbol)
        {
            var join = new Join();
            join.Symbol = symbol;
            join.Statement = string.Format(@"LEFT JOIN ""{0}"" {1} ON {2}.K = {3}.K", 
                innertype.Name, symbol, symbol, uppersymbol);
            return join;
        }

        /// <summary>
        /// Like GenerateOBJEKTJoin, but subobject rows are matched on the K, VEX and IX triple.
        /// </summary>
        private Join GenerateSUBOBJEKTJoin(Type innertype, char uppersymbol, char symbol)
        {
            var join = new Join();
            join.Symbol = symbol;
            join.Statement = string.Format(@"LEFT JOIN ""{0}"" {1} ON {2}.K = {3}.K AND {4}.VEX = {5}.VEX AND {6}.IX = {7}.IX", 
                innertype.Name, symbol, symbol, uppersymbol, symbol, uppersymbol, symbol, uppersymbol);
            return join;
        }

        private void GenerateFields(Dictionary<string, Field> fields, Type t, char symbol)
        {
            // DeclaredOnly keeps each property at the level that declares it, so inherited
            // properties are selected from their own table's alias rather than repeated.
            foreach (var prop in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {

                fields.Add(prop.Name, new Field()
                {
                    FieldName = string.Format(@"{0}.""{1}""", symbol, prop.Name),
                    PropertyInfo = prop
                });
            }
        }

        /// <summary>
        /// True when at least one OBJEKT row has this K.
        /// </summary>
        public async Task<bool> ObjectExists(long k)
        {
            using (var cmd = _FbConnection.CreateCommand())
            {
                cmd.CommandText = @"SELECT COUNT(*) FROM ""OBJEKT"" WHERE K = @K";

                cmd.Parameters.Add(new FbParameter("@K", k));
                
                return Convert.ToInt32(await cmd.ExecuteScalarAsync()) > 0;
            }
        }

        public async Task SetLxObjectId(long k, Guid lxid)
        {
            using (var cmd = _FbConnection.CreateCommand())
            {
                cmd.CommandText = @"UPDATE ""OBJEKT"" SET ""LXOBJID"" = @LXID WHERE ""K"" = @K";

                var p = new FbParameter("@K", FbDbType.Integer);
                p.Value = k;
                cmd.Parameters.Add(p);

                var p2 = new FbParameter("@LXID", FbDbType.Guid);
                p2.Value = lxid;
                cmd.Parameters.Add(p2);

                // The affected row count is not checked, so an unknown K updates nothing without
                // error.
                await cmd.ExecuteNonQueryAsync();
            }
        }


        public async Task<OBJEKT> GetObjektByKAsync(Type type, long k)
        {
            using (var cmd = _FbConnection.CreateCommand())
            {
                var commandText = new StringBuilder(@"SELECT ");

                var selectData = GenerateSelect(type);
                commandText.Append(string.Join(@", ", selectData.Fields.Values));
                commandText.Append(_Space);
                commandText.Append(string.Join(_Space, selectData.Joins));
                commandText.AppendFormat(@" WHERE a.""K"" = @K");

                cmd.CommandText = commandText.ToString();

                var kParameter = new FbParameter(@"@K", FbDbType.Integer) { Value = k };
                cmd.Parameters.Add(kParameter);

                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    // No match gives null rather than an exception.
                    if (!reader.HasRows)
                    {
                        return null;
                    }
                    // The type needs a public parameterless constructor for
                    // Activator.CreateInstance.
                    var obj = Activator.CreateInstance(type);
                    // Only the first row is read; any further rows are ignored.
                    await reader.ReadAsync();
                    PopulateItem(selectData.Fields, obj, reader);
                    // The as cast yields null if the type does not derive from OBJEKT.
                    return obj as OBJEKT;
                }
            }
        }

        /// <summary>
        /// Typed wrapper; the same null is returned when nothing matches.
        /// </summary>
        public async Task<T> GetObjektByKAsync<T>(long k) where T : OBJEKT
        {
            return await GetObjektByKAsync(typeof(T), k) as T;
        }

        /// <summary>
        /// Returns every row of table T with the given K, narrowed by VEX and IX only when those
        /// arguments have a value; the result is an empty list, not null, when nothing matches.
        /// </summary>
        public async Task<List<T>> GetSubobjects<T>(long k, long? vex = null, long? ix = null) where T : SUBOBJEKTBASE
        {
            var list = new List<T>();
            using (var cmd = _FbConnection.CreateCommand())
            {


                var commandText = new StringBuilder(@"SELECT ");

                var selectData = GenerateSelect(typeof(T));
                commandText.Append(string.Join(@", ", selectData.Fields.Values));
                commandText.Append(_Space);
                commandText.Append(string.Join(_Space, selectData.Joins));
                commandText.AppendFormat(@" WHERE a.""K"" = @K");

                cmd.Parameters.Add(new FbParameter(@"@K", FbDbType.Integer) { Value = k });

                // Filters are appended after the WHERE, so they always follow the K condition with
                // AND.
                if (vex.HasValue)
                {
                    commandText.AppendFormat(@" AND a.""VEX"" = @VEX ");
                    cmd.Parameters.Add(new FbParameter(@"@VEX", FbDbType.VarChar) { Value = vex.Value });
                }

                if (ix.HasValue)
                {
                    commandText.AppendFormat(@" AND a.""IX"" = @IX ");
                    cmd.Parameters.Add(new FbParameter(@"@IX", FbDbType.VarChar) { Value = ix.Value });
                }

                cmd.CommandText = commandText.ToString();

                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    if (!reader.HasRows)
                    {
                        return list;
                    }

                    // Each row gets a fresh T filled by PopulateItem.
                    while (await reader.ReadAsync())
                    {
                        var obj = Activator.CreateInstance<T>();
                        PopulateItem(selectData.Fields, obj, reader);
                        list.Add(obj);
                    }                   
                    return list;
                }
            }
        }

        /// <summary>
        /// Returns a list of ZUORDNUNG entries for a given object. Fill only specific attributes with representation of 
        /// the desired relationship in the BraleMex standard database. (like AKT->"Akt" or Schriftsatz->"Schriftsatz", Akt-Kategorie->"Anhang" etc.)
        /// </summary>
        public async Task< List<ZUORDNUNG>> GetZUORDNUNGen(long kOrObjekt, bool byObjectKey, string art = null, string kategorie = null)
        {
            // As in GetSubobjects, no match yields an empty list rather than null.
            var list = new List<ZUORDNUNG>();
            using (var cmd = _FbConnection.CreateCommand())
            {


                var commandText = new StringBuilder(@"SELECT ");

                var selectData = GenerateSelect(typeof(ZUORDNUNG));
                commandText.Append(string.Join(@", ", selectData.Fields.Values));
                commandText.Append(_Space);
                commandText.Append(string.Join(_Space, selectData.Joins));
                // With byObjectKey false the row's own K is matched; with true the OBJEKT column
                // is matched, returning the rows whose OBJEKT holds that key.
                if (!byObjectKey)
                {
                    commandText.AppendFormat(@" WHERE a.""K"" = @K");
                    cmd.Parameters.Add(new FbParameter(@"@K", FbDbType.Integer) { Value = kOrObjekt });
                }
                else
                {
                    commandText.AppendFormat(@" WHERE a.""OBJEKT"" = @OBJEKT");
                    cmd.Parameters.Add(new FbParameter(@"@OBJEKT", FbDbType.Integer) { Value = kOrObjekt });
                }

                // A null, empty or whitespace art or kategorie adds no filter.
                if (!string.IsNullOrWhiteSpace(art))
                {
                    commandText.AppendFormat(@" AND a.""ART"" = @ART ");
                    cmd.Parameters.Add(new FbParameter(@"@ART", FbDbType.VarChar) { Value = art });
                }

                if (!string.IsNullOrWhiteSpace(kategorie))
                {
                    commandText.AppendFormat(@" AND a.""KATEGORIE"" = @KATEGORIE ");
                    cmd.Parameters.Add(new FbParameter(@"@KATEGORIE", FbDbType.VarChar) { Value = kategorie });
                }


                cmd.CommandText = commandText.ToString();

                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    if (!reader.HasRows)
                    {
                        return list;
                    }

                    while (await reader.ReadAsync())
                    {
                        var obj = new ZUORDNUNG();
                        PopulateItem(selectData.Fields, obj, reader);
                        list.Add(obj);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Copies the current row onto obj; the reader must already be positioned on a row.
        /// </summary>
        private void PopulateItem(Dictionary<string, Field> fields, object obj, DbDataReader reader)
        {
            // All values of the row are fetched at once, in column order.
            var values = new object[reader.FieldCount];
            reader.GetValues(values);
            for (var i = 0; i < reader.FieldCount; i++)
            {
                // Null and DBNull columns are skipped, so the property keeps its default.
                if (values[i] != null && values[i] != DBNull.Value)
                {
                    // Throws KeyNotFoundException if a column name does not match a selected
                    // property name.
                    var propInfo = fields[reader.GetName(i)].PropertyInfo;

                    // An integer column read as int cannot be stored directly in a long? property,
                    // so it is widened to long first; every other value is assigned as read.
                    if (propInfo.PropertyType == typeof(long?) && values[i].GetType() == typeof(int))
                    {
                        propInfo.SetValue(obj, Convert.ToInt64(values[i]), null);
                    }
                    else
                    {
                        propInfo.SetValue(obj, values[i], null);
                    }
                }
            }
        }
    }
}
