/*
 * Exception for a missing mapper, identified by a numeric type id or by a Type, optionally
 * wrapping an inner exception; the message embeds whichever identifier was given.
 */
using System;

namespace Garnodex.Infrastructure
{
	public class MissingMapperException : Exception
	{
		public MissingMapperException(int typeId) : base($"Mapper missing for TypeId '{typeId}'") { }
		public MissingMapperException(Type type) : base($"Mapper missing for Type '{type}'") { }
		public MissingMapperException(int typeId, Exception innerException) : base($"Mapper missing for TypeId '{typeId}'", innerException) { }
		public MissingMapperException(Type type, Exception innerException) : base($"Mapper missing for Type '{type}'", innerException) { }
	}
}
