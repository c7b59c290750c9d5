/*
 * Holds the XML namespace string matching the one written on each DatasetUpdates data contract.
 */
namespace Garnodex.Infrastructure.DatasetUpdates
{
	public static class DatasetUpdatesConsts
	{
		public const string XmlNamespace = "http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/";
	}
}
