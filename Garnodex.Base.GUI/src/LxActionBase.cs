/*
 * Shared base for actions and action groups. It keeps the manager and the info record, exposes the
 * info's fields as read-only properties, and builds one RelayCommand whose delegates call the
 * subclass hooks. Each run of that command raises a usage counter kept in app settings under the
 * action's id, and the same counter serves as the ordering score. Images and live tile data are
 * fetched on first read and cached. Images fall back to the parent group's when the info has none,
 * so Parent must be set before they are first read.
 */
using System;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
    public abstract class LxActionBase : ViewModelBase, ILxActionBase
    {
        private ILxActionManager _ActionManager;
        private ILxActionInfo _ActionInfo;
        /// <summary>
        /// Set only by the subclasses' Create factories, through the internal setter.
        /// </summary>
        private ILxActionGroup _Parent;
        private RelayCommand<CommandContext> _ExecuteCommand;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private BackToInfo _BackTo;
        private ILxLiveTileData _LiveTileData;
        
        /// <summary>
        /// Subclass hooks that ExecuteCommand calls. Execute does the work and CanExecute decides
        /// whether the command is enabled.
        /// </summary>
        protected abstract void OnExecuteCommand(CommandContext parameter);
        protected abstract bool OnCanExecuteCommand(CommandContext parameter);
        
        public LxActionBase(ILxActionManager actionManager, ILxActionInfo actionInfo)
        {
            this._ActionManager = actionManager;
            this._ActionInfo = actionInfo;
        }

        public ILxActionManager ActionManager
        {
            get { return _ActionManager; }
        }
       
        protected ILxActionInfo ActionInfo
        {
            get { return _ActionInfo; }
        }

        public ILxActionGroup Parent
        {
            get { return _Parent; }
            internal set { _Parent = value; }
        }

        public RelayCommand<CommandContext> ExecuteCommand
        {
            get
            {
                // Built once and reused, so every binding shares the same command instance.
                if (_ExecuteCommand == null)
                {
                    _ExecuteCommand = new RelayCommand<CommandContext>(
                        parameter =>
                        {
                            OnExecuteCommand(parameter);
                            // The counter is raised only after OnExecuteCommand returns. If the
                            // hook throws, the run is not counted.
                            this.UsageCount++;
                        },
                        parameter => OnCanExecuteCommand(parameter));
                }
                return _ExecuteCommand;
            }
        }
        
        public int OrderScore
        {
            // Each read goes to the settings store, so the score always matches the persisted
            // count.
            get { return UsageCount; }
        }


        public int UsageCount
        {
            get
            {
                // Format "N" gives the id as 32 hex digits without hyphens or braces. This is the
                // key under the shared usage setting.
                var actionKey = this.Id.ToString("N");
                return LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.ActionsUsageSettingId, actionKey);
            }
            // The private setter is only used by the ++ in ExecuteCommand and IncreaseUsageCount.
            // Each of those is a read followed by a write to settings.
            private set
            {
                var actionKey = this.Id.ToString("N");
                LxApp.Instance.Settings.SetValue<int>(GarnodexBaseConsts.ActionsUsageSettingId, actionKey, value);
            }
        }

        public void ResetUseCount()
        {
            var actionKey = this.Id.ToString("N");
            // Removes the entry rather than writing zero, so the next read gets whatever GetValue
            // returns for a missing key.
            LxApp.Instance.Settings.RemoveValue(GarnodexBaseConsts.ActionsUsageSettingId, actionKey);
        }

        public void IncreaseUsageCount()
        {
            this.UsageCount++;
        }

        public ImageSource ImageSource
        {
            get
            {
                // A non-null result is cached for good. If both the info and the parent give null,
                // the lookup repeats on every read, so a parent set later can still supply it.
                if (_ImageSource == null)
                {
                    _ImageSource = ActionInfo.ImageSource;
                    if (_ImageSource == null && Parent != null)
                    {
                        _ImageSource = Parent.ImageSource;
                    }
                }
                return _ImageSource;
            }
        }

        public ImageSource TileImageSource
        {
            get
            {
                if (_TileImageSource == null)
                {
                    _TileImageSource = ActionInfo.TileImageSource;
                    if (_TileImageSource == null && Parent != null)
                    {
                        _TileImageSource = Parent.TileImageSource;
                    }
                }
                return _TileImageSource;
            }
        }

        public ImageSource TitleImageSource
        {
            get
            {
                if (_TitleImageSource == null)
                {
                    _TitleImageSource = ActionInfo.TitleImageSource;
                    if (_TitleImageSource == null && Parent != null)
                    {
                        _TitleImageSource = Parent.TitleImageSource;
                    }
                }
                return _TitleImageSource;
            }
        }

        public Brush ForegroundBrush
        {
            get
            {
                // Brushes, font size and the info fields below are read through each time and not
                // cached.
                return ActionInfo.ForegroundBrush;
            }
        }

        public Brush BackgroundBrush
        {
            get
            {
                return ActionInfo.BackgroundBrush;
            }
        }

        public Brush GroupBrush
        {
            get
            {
                return ActionInfo.GroupBrush;
            }
        }

        public float TileFontSize
        {
            get
            {
                return ActionInfo.TileFontSize;
            }
        }

        public string TileName
        {
            get
            {
                return ActionInfo.TileName;
            }
        }

        public Guid Id
        {
            get { return ActionInfo.Id; }
        }

        public string Name
        {
            get { return ActionInfo.Name; }
        }

        public Guid? ParentGroupId
        {
            get { return ActionInfo.ParentGroupId; }
        }

        public Type HelpResourceType
        {
            get { return ActionInfo.HelpResourceType; }
        }

        public string HelpResourceNameText
        {
            get { return ActionInfo.HelpResourceNameText; }
        }

        public string HelpResourceNameUri
        {
            get { return ActionInfo.HelpResourceNameUri; }
        }

        public BackToInfo BackTo
        {
            // A plain stored value with no change notification, so bindings are not updated when
            // it is set.
            get { return _BackTo; }
            set { _BackTo = value; }
        }

        /// <summary>
        /// Optional live tile id.
        /// </summary>
        public Guid? LiveTileInfoId
        {
            get { return ActionInfo.LiveTileInfoId; }
        }

        public bool HasLiveTileData
        {
            get
            {
                // Reading this triggers the lazy fetch in LiveTileData. It is true only when that
                // data exists and CurrentInfo has non-whitespace text.
                return LiveTileData != null && !string.IsNullOrWhiteSpace(LiveTileData.CurrentInfo);
            }
        }

        /// <summary>
        /// Optional live tile data (Provided when <see cref="LiveTileInfoId"/> is set).
        /// </summary>
        public ILxLiveTileData LiveTileData
        {
            get
            {
                // Fetched once. A null result from the manager is retried on the next read.
                if (LiveTileInfoId.HasValue && _LiveTileData == null)
                {
                    _LiveTileData = ActionManager.GetLiveTileData(LiveTileInfoId.Value);
                    // Only the concrete LxLiveTileData is subscribed. Other implementations never
                    // cause HasLiveTileData to be re-announced.
                    LxLiveTileData liveTileData = _LiveTileData as LxLiveTileData;
                    if (liveTileData != null)
                    {
                        liveTileData.PropertyChanged += (o, e) =>
                            {
                                // CurrentInfo is the only data property HasLiveTileData depends
                                // on, so only its changes are forwarded. The handler stays
                                // attached for the data object's lifetime.
                                if (e.PropertyName == "CurrentInfo")
                                {
                                    OnPropertyChanged("HasLiveTileData");
                                }
                            };
                    }

                }
                return _LiveTileData;
            }
        }
    }
}
