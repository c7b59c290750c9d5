/*
 * Purposes for normalizing an archive id; Output shares Send's value.
 */
namespace Garnodex.ERV.Logic {
    public enum NormalizeArchiveIdPurpose {
        None,
        CRC,
        Send,
        NiceLook,
        Output = Send
    }
}
