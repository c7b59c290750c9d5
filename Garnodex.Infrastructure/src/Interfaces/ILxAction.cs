/*
 * Declares a single action: ILxActionBase plus its LxActionInfo, a RelayCommand over a
 * CommandContext, and a settable favorite flag.
 */
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxAction : ILxActionBase
    {
        LxActionInfo ActionInfo { get; }

        RelayCommand<CommandContext> Command { get; }

        bool Favorite { get; set; }
    }
}
