/*
 * Names database maintenance actions; the implicit values run from 0 to 8 in declared order, so
 * reordering the members changes them.
 */
namespace Garnodex.Infrastructure.Interfaces
{
	public enum Action
	{
		CheckDatabase,      // 0
		CheckDatabaseVersion,
		CreateDatabase,
		FetchSchemaInformation,
		CompareModelWithSchema,
		DropConstraints,
		CreateTables,
		UpdateTables,
		CreateConstraints
	} // 8
}
