/*
 * Named list types for protocol messages, actions, codes and entries, used as typed collection
 * members of the protocol models.
 */
using System.Collections.Generic;

using Garnodex.Infrastructure;

namespace Garnodex.ERV.Models
{
	public class DetailedMessageList : List<DetailedMessage>
	{
	}
	
	public class ErvProtocolActionList : List<ErvProtocolAction>
	{
	}
	
	public class ErvProtocolCodeList : List<ErvProtocolCode>
	{
	}
	
	public class ErvProtocolEntryList : List<ErvProtocolEntry>
	{
	}
}
