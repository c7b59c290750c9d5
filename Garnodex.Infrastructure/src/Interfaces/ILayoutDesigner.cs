/*
 * Single-member contract whose UpdateView takes no arguments and returns nothing.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILayoutDesigner
    {
        void UpdateView();
    }
}
