using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Interfaces {
    /// <summary>
    /// An attachment of a filing, referenced by the id of its file.
    /// </summary>
    public interface IAnhang {
        LxId LxFileId { get; set; }
    }
}
