/*
 * Maps each table name to the list of its fields. The new indexer hides the dictionary's own, so
 * reading an unknown table through this type adds and returns an empty list instead of throwing.
 */
namespace Garnodex.DbPersistence.Firebird
{
	using System;
	using System.Collections.Generic;
	using Garnodex.Helpers;
	using Garnodex.Infrastructure;

	internal class TableInformation : Dictionary<String, List<FieldInformation>>
	{
		public List<FieldInformation> GetOrAddFieldList(String tableName)
		{
			List<FieldInformation> result = null;
			if (!TryGetValue(tableName, out result))
			{
				result = new List<FieldInformation>();
				base[tableName] = result;
			}
			return result;
		}

		public new List<FieldInformation> this[String tableName]
		{
			get { return GetOrAddFieldList(tableName); }
			// The setter replaces the whole list for that table.
			set { base[tableName] = value; }
		}
	}
}
