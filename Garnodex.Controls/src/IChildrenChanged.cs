/*
 * Defines one parameterless callback, ChildrenChanged, for implementers to receive.
 */
namespace Garnodex.Controls
{
    public interface IChildrenChanged
    {
        void ChildrenChanged();
    }
}
