/*
 * Checks a key-value info dictionary and returns a connection string and a provider through out
 * arguments.
 */
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDatabaseValidator
    {
        bool Validate(Dictionary<string, object> info, out string connectionString, out string provider);
    }
}
