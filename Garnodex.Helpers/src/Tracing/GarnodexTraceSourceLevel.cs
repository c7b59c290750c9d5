/*
 * Trace levels with fixed values 0 to 5; each is an EnumMember, so data contract serialization
 * writes its name.
 */
using System.Runtime.Serialization;

namespace Garnodex.Helpers.Tracing
{
	[DataContract(Namespace = "http://vendor.example/Garnodex/Helpers/Tracing")]
	public enum GarnodexTraceSourceLevel
	{
		[EnumMember]
		Off = 0,
		[EnumMember]
		Critical = 1,
		[EnumMember]
		Error = 2,
		[EnumMember]
		Warning = 3,
		[EnumMember]
		Information = 4,
		[EnumMember]
		Verbose = 5
	}
}
