/*
 * Settable flag that marks whether the test service is active.
 */
namespace Garnodex.ERV.Services {
    public interface IErvServiceInfoTests {
        bool IsTestServiceActive { get; set; }
    }
}
