/*
 * Takes an object id and an int page, the two fields of the OpenExcerpt message.
 */
namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginOpenExcerpt
    {
        bool OpenExcerpt(System.Guid objectId, int page);
    }
}
