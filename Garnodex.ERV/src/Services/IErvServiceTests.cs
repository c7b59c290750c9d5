/*
 * Exposes a settable result and lists the keys accepted for setting named data values.
 */
using System.Collections.Generic;

namespace Garnodex.ERV.Services {
    public interface IErvServiceTests {
        ErvResult NextResult { get; set; }

        IEnumerable<string> DataKeys { get; }
        void SetDataValue(string key, object value);
    }
}
