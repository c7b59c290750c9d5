/*
 * Declares what actions and groups share: a parent group, an execute command, an order score, a
 * usage count, back-navigation info and optional live-tile data.
 */
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxActionBase : ILxActionInfo
    {
        ILxActionGroup Parent { get; }
        RelayCommand<CommandContext> ExecuteCommand { get; }

        int OrderScore { get; }

        /// <summary>
        /// UsageCount has no setter here. Through this interface it changes only via
        /// IncreaseUsageCount and ResetUseCount.
        /// </summary>
        int UsageCount { get; }

        void ResetUseCount();
        void IncreaseUsageCount();

        BackToInfo BackTo { get; set; }

        bool HasLiveTileData { get; }
        ILxLiveTileData LiveTileData { get; }
    }
}
