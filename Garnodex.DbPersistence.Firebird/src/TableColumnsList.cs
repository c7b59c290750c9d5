/*
 * Maps each table name to a set of its column names. AddTableAndColumn creates the set on first
 * use and adds each column only once. Keys and names use the default case-sensitive string
 * comparison.
 */
namespace Garnodex.DbPersistence.Firebird
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Garnodex.Helpers;

    internal class TableColumnsList : Dictionary<String, HashSet<String>>
    {
	    public void AddTableAndColumn(String tableName, String columnName)
	    {
		    HashSet<String> colnames = null;
			if (!TryGetValue(tableName, out colnames))
			{
				colnames = new HashSet<String>();
				this[tableName] = colnames;
			}

			if (!colnames.Contains(columnName))
				colnames.Add(columnName);
	    }
    }
}
