using Garnodex.Infrastructure.Interfaces;

namespace Garnodex
{
    /// <summary>
    /// The open page of an object's edit mask (EditObjectPageVm); the remoting server finds the edited object
    /// of a remoted window through it.
    /// </summary>
    public interface IEditObjectPage : IGenericOpenPage
    {
    }
}
