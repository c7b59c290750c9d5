using System;
using System.IO;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// The content of a file in the document store (table Document): its data, name, owning
	/// application and checksum. Disposing it disposes the data stream.
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxDocStoreFile : LxSimpleObject, IDisposable
	{
		public LxDocStoreFile()
		{
		}

		[DataMember(Order = 0, IsRequired = false)]
		public string Filename { get; set; }

		/// <summary>
		/// The owning application's id in "N" format.
		/// </summary>
		[DataMember(Order = 1, IsRequired = false)]
		public string Owner { get; set; }

		[DataMember(Order = 2, IsRequired = false)]
		public string Checksum { get; set; }

		public Stream Data { get; set; }

		public void Dispose()
		{
			Data?.Dispose();
			Data = null;
		}
	}
}
