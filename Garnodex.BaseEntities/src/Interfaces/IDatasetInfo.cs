/*
 * Declares a nullable timestamp, readable and settable, for when a dataset last changed.
 */
namespace Garnodex.BaseEntities.Interfaces
{
	using System;

	public interface IDatasetInfo
	{
		DateTime? DatasetLastChange { get; set; }
	}
}
