/*
 * Has the same GetDocuments signature as IGarnodexPluginMethods, returning a bool.
 */
namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginSaveDocuments
    {
        bool GetDocuments(System.Guid objectId, string folderPath);
    }
}
