/*
 * Type codes built from a group bit in the upper half (0x00010000, 0x00020000, 0x00040000) plus a
 * subtype in the lower half; for example, DWD_STRERROR = 0x00020000 + 3. DWD_SYNCHRONOUS uses a
 * bit that no other value uses.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public enum DxType
    {
        DWD_NULL = 0,
        DWD_SYNCHRONOUS = 0x01000000,
        DWD_SIMPLECALL = 0x00010000,
        DWD_CLLGETVERSION = 0x00010001,
        DWD_STRING = 0x00020000,
        DWD_STRMESSAGE = 0x00020001,
        DWD_STRWARNING = 0x00020002,
        DWD_STRERROR = 0x00020003,
        DWD_XML = 0x00040000,
        DWD_XMLMESSAGE = 0x00040001,
        DWD_XMLREQUEST = 0x00040002,
        DWD_XMLRESPONSE = 0x00040003
    }
}
