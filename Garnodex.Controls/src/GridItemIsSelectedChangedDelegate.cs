/*
 * Declares a handler signature taking a sender and its new selection state.
 */
namespace Garnodex.Controls
{
    public delegate void GridItemIsSelectedChangedDelegate(object sender, bool isSelected);
}
