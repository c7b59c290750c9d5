/*
 * Supplies a sequence of DSGVO name and value entries.
 */
using System.Collections.Generic;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IGetDSGVOInfo
	{
		IEnumerable<IDSGVOInfo> GetInfo();
	}
}
