/*
 * Request kinds for the Dx exchange. None (0) is the default value, the service kinds are 1 to 5,
 * and Evaluate and Test stand apart at 900 and 999.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public enum DxRequestType
    {
        None = 0,

        GetVersion = 0x0001,
        AddService = 0x0002,
        ModifyService = 0x0003,
        ShowService = 0x0004,
        DeleteService = 0x0005,
        Evaluate = 900,
        Test = 999
    }
}
