/*
 * Describes the fixed extra tile that stands in for hidden action groups on the excerpts start
 * group. Its colours and icons come from application resources when an application is running, and
 * otherwise fall back to built-in brushes and no images. Every other member returns a constant, so
 * the tile carries no actions, command, live data or usage tracking.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Excerpts.StartGroups
{
    public class AdditionalActionGroups : ILxActionBase, ILxActionInfo, ILayoutInformation, IIdAndName, IHelpResourceInfos
    {
        public AdditionalActionGroups()
        {
            // These defaults stay in effect when Application.Current is null, for example outside
            // a running WPF application.
            Brush foregroundBrush = Brushes.White;
            Brush backgroundBrush = Brushes.DarkGreen;
            Brush groupBrush = Brushes.LightGray;
            ImageSource imageSource = null;
            ImageSource tileImageSource = null;
            ImageSource titleImageSource = null;
            if (Application.Current != null)
            {
                // The as casts leave an icon null when a resource is not an ImageSource, whereas
                // the direct Brush casts below throw if a resource holds another type.
                imageSource = Application.Current.Resources["ThreeDotsIcon"] as ImageSource;
                tileImageSource = Application.Current.Resources["TileIconThreeDots"] as ImageSource;
                titleImageSource = Application.Current.Resources["TitleIconThreeDots"] as ImageSource;
                foregroundBrush = (Brush)Application.Current.Resources["TasksForegroundBrush"];
                backgroundBrush = (Brush)Application.Current.Resources["TasksBackgroundBrush"];
                groupBrush = (Brush)Application.Current.Resources["TasksGroupBrush"];
            }
            ImageSource = imageSource;
            TileImageSource = tileImageSource;
            TitleImageSource = titleImageSource;
            ForegroundBrush = foregroundBrush;
            BackgroundBrush = backgroundBrush;
            GroupBrush = groupBrush;
        }

        public ILxActionGroup Parent => null;

        public RelayCommand<CommandContext> ExecuteCommand => null;

        /// <summary>
        /// A constant 99, with no usage count, so this tile's position never changes.
        /// </summary>
        public int OrderScore => 99;

        public int UsageCount => 0;

        public BackToInfo BackTo { get; set; }

        public bool HasLiveTileData => false;

        public ILxLiveTileData LiveTileData => null;

        public Guid? ParentGroupId => null;

        public Guid? LiveTileInfoId => null;

        public ImageSource ImageSource { get; set; }

        public ImageSource TileImageSource { get; set; }

        public ImageSource TitleImageSource { get; set; }

        public Brush ForegroundBrush { get; set; }

        public Brush BackgroundBrush { get; set; }

        public Brush GroupBrush { get; set; }

        public TypeInfo TypeInfo => null;

        public string TileName => ExcerptsRes.AdditionalActionGroupTile;

        public float TileFontSize => GarnodexBaseConsts.TileFontSizeOneLine;

        /// <summary>
        /// The Id is fixed, so every instance has the same identity and a new Guid is parsed on
        /// each read.
        /// </summary>
        public Guid Id => Guid.Parse("{4C6B4055-791A-4E71-B2FD-07E6BD87493B}");

        public string Name => ExcerptsRes.AdditionalActionGroup;

        public Type HelpResourceType => typeof(ExcerptsRes);

        public string HelpResourceNameText => "HelpAdditionalActionGroupsText";

        public string HelpResourceNameUri => "HelpAdditionalActionGroupsUri";

        public bool HasActions => false;

        /// <summary>
        /// Both usage-count methods are left empty, so UsageCount stays at 0.
        /// </summary>
        public void IncreaseUsageCount()
        {
        }

        public void ResetUseCount()
        {
        }
    }
}
