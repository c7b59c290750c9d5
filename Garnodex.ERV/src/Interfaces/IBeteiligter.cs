/*
 * Contract for objects that hold a settable person id.
 */
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Interfaces {
    public interface IBeteiligter {
        LxId Person { get; set; }
    }
}
