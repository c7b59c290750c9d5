/*
 * Supplies a fixed start-group tile whose command finds the actions entry in the active window's
 * nav bar and calls Selected(false) on it. The constructor reads its icons and brushes once from
 * the application resources, and the getters return those cached values. When no WPF application
 * exists, it falls back to null images and white, black and light gray brushes. Ordering and usage
 * values are pinned at Int32.MaxValue and the usage methods do nothing, so only the command and
 * BackTo change after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using GalaSoft.MvvmLight.Command;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.ActionPages
{
    public class ActionStartGroupGotoActionsItem : ILxActionBase
    {
        /// <summary>
        /// Fixed identity shared by all instances, exposed through both Id and StaticId so other
        /// code can recognise this tile by id alone.
        /// </summary>
        private static readonly Guid _Id = Guid.Parse("{4A12C37C-225F-42B9-949A-858EC61E2C70}");
        private RelayCommand<CommandContext> _ExecuteCommand;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Brush _ForeGroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private BackToInfo _BackTo;

        public ActionStartGroupGotoActionsItem()
        {
            ImageSource imageSource = null;
            ImageSource tileImageSource = null;
            ImageSource titleImageSource = null;
            Brush foreground = Brushes.White;
            Brush background = Brushes.Black;
            Brush group = Brushes.LightGray;
            // Without a running WPF application the resource dictionary is unavailable, so the
            // defaults above stay in place. The as casts give null images for values of another
            // type, whereas the brush casts throw.
            if (System.Windows.Application.Current != null)
            {
                tileImageSource = System.Windows.Application.Current.Resources["IconActions"] as ImageSource;
                imageSource = System.Windows.Application.Current.Resources["TileIconActions"] as ImageSource;
                titleImageSource = System.Windows.Application.Current.Resources["TitleIconActions"] as ImageSource;
                foreground = (Brush)System.Windows.Application.Current.Resources["ActionsForegroundBrush"];
                background = (Brush)System.Windows.Application.Current.Resources["ActionsBackgroundBrush"];
                group = (Brush)System.Windows.Application.Current.Resources["ActionsGroupBrush"];
            }

            _ImageSource = tileImageSource;
            _TileImageSource = imageSource;
            _TitleImageSource = titleImageSource;
            _ForeGroundBrush = foreground;
            _BackgroundBrush = background;
            _GroupBrush = group;
        }

        public ILxActionGroup Parent { get { return null; } }

        public RelayCommand<CommandContext> ExecuteCommand
        {
            get
            {
                // Built lazily once and then reused, so repeated reads by bindings return the same
                // command.
                if (_ExecuteCommand == null)
                {
                    _ExecuteCommand = new RelayCommand<CommandContext>((CommandContext action) =>
                    {
                        // The comparison is on the exact runtime type, so a subclass of
                        // ActionNavBarItem is not matched; only the first match is used, and when
                        // none exists the command does nothing.
                        var item = LxApp.Instance.Navigation.ActiveWindow.NavbarItems.Where(a => a.GetType() == typeof(ActionNavBarItem)).FirstOrDefault() as ActionNavBarItem;
                        if (item != null)
                        {
                            item.Selected(false);
                        }
                    },
                    (CommandContext action) =>
                    {
                        // No precondition: the tile is always enabled, even when no matching nav
                        // bar item exists.
                        return true;
                    });
                }
                return _ExecuteCommand;
            }
        }

        public int OrderScore
        {
            get
            {
                // A constant score at the top of the int range that never changes with use.
                return Int32.MaxValue;
            }
        }
        /// <summary>
        /// Reports Int32.MaxValue regardless of calls, since both usage methods below are empty;
        /// code that keeps only actions with UsageCount &gt; 0 always keeps this tile.
        /// </summary>
        public int UsageCount { get { return Int32.MaxValue; } }
        public void ResetUseCount() { }
        public void IncreaseUsageCount() { }

        public ImageSource ImageSource { get { return _ImageSource; } }
        public ImageSource TileImageSource { get { return _TileImageSource; } }

        public ImageSource TitleImageSource
        {
            get { return _TitleImageSource; }
        }


        public Brush ForegroundBrush { get { return _ForeGroundBrush; } }
        public Brush BackgroundBrush { get { return _BackgroundBrush; } }
        public Brush GroupBrush { get { return _GroupBrush; } }

        public float TileFontSize
        {
            get { return GarnodexBaseConsts.TileFontSizeOneLine; }
        }

        /// <summary>
        /// TileName and Name share one localized resource string.
        /// </summary>
        public string TileName { get { return Resources.BaseGUIRes.ActionsStartGroupGotoActions; } }

        public static Guid StaticId { get { return _Id; } }
        public Guid Id { get { return _Id; } }
        public string Name { get { return Resources.BaseGUIRes.ActionsStartGroupGotoActions; } }
        public Guid? ParentGroupId { get { return null; } }
        public Type HelpResourceType { get { return null; } }
        public string HelpResourceNameText { get { return null; } }
        public string HelpResourceNameUri { get { return null; } }

        /// <summary>
        /// Holds whatever value is assigned, null included, without checks; apart from the command
        /// it is the only mutable state here.
        /// </summary>
        public BackToInfo BackTo
        {
            get
            {
                return _BackTo;
            }

            set
            {
                _BackTo = value;
            }
        }

        public Dictionary<string, object> Parameters(ILxTab tab)
        {
            throw new NotImplementedException();
        }

        public Guid? LiveTileInfoId
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// There is no live tile data: HasLiveTileData is false and both related properties return
        /// null.
        /// </summary>
        public bool HasLiveTileData
        {
            get { return false; }
        }

        public ILxLiveTileData LiveTileData { get { return null; } }
    }
}
