/*
 * Describes one dataset file that a version needs, as a data contract: Guid, dataset name, file
 * name and timestamp must be present, while comment, path, version and assembly may be missing.
 * DownloadUri and Downloaded stay outside the contract, so they hold only run-time state for the
 * current process.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract(Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class DatasetRequiredItem
	{
		[DataMember(IsRequired = true, Order = 0)]
		public Guid Id { get; set; }

		[DataMember(IsRequired = true, Order = 1)]
		public string DatasetName { get; set; }

		[DataMember(IsRequired = true, Order = 2)]
		public string FileName { get; set; }

		[DataMember(IsRequired = true, Order = 3)]
		public DateTime TimeStamp { get; set; }

		[DataMember(IsRequired = false, Order = 4)]
		public string Comment { get; set; }

		[DataMember(IsRequired = false, Order = 5)]
		public string Path { get; set; }

		[DataMember(IsRequired = false, Order = 6)]
		public string Version { get; set; }

		[DataMember(IsRequired = false, Order = 7)]
		public string Assembly { get; set; }

		public override string ToString()
		{
			// Prints the eight contract members; the download state is left out.
			return String.Format( "DatasetRequiredItem(Id: {0}, DatasetName: {1}, FileName: {2}, TimeStamp: {3}, Comment: {4}, Path: {5}, Version: {6}, Assembly: {7})", Id, DatasetName, FileName, TimeStamp, Comment, Path, Version, Assembly );
		}

		// Ab hier die dynamischen Eigenschaften
		[IgnoreDataMember]
		public string DownloadUri { get; set; }

		/// <summary>
		/// Not a data member, and deserialization skips field initializers, so an item read from a
		/// message starts with the bool default, false.
		/// </summary>
		private bool _Downloaded = false;
		public bool Downloaded
		{
			get { return _Downloaded; }
			set { _Downloaded = value; }
		}
	}
}
