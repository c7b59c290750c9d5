/*
 * Supplies the colours and icons for a tile that stands for an action definition. It starts with
 * white group, black foreground and light gray background brushes. When a WPF application is
 * running, the definition's own brushes are used, falling back to application resource brushes,
 * and the action icon fills all three image slots.
 */
using System.Windows;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
    public class ActionDefinitionLayoutInformation : ILayoutInformation
    {
        public ActionDefinitionLayoutInformation(Adoption.IAdoptionDefinition definition)
        {
            GroupBrush = Brushes.White;
            ForegroundBrush = Brushes.Black;
            BackgroundBrush = Brushes.LightGray;
            // Without a current application the fixed defaults stay, and all three images remain
            // null.
            if (Application.Current != null)
            {
                ForegroundBrush = definition.ActionForegroundBrush ?? (Brush)Application.Current.Resources["LxForegroundBrush"];
                BackgroundBrush = definition.ActionBackgroundBrush ?? (Brush)Application.Current.Resources["LxAccentuatedBackgroundBrush"];
                ImageSource = TileImageSource = TitleImageSource = definition.ActionIcon;
            }
        }
    #region Implementation of ILayoutInformation

    public ImageSource ImageSource { get; }
        public string TileName => null;
        public ImageSource TileImageSource { get; }
        public ImageSource TitleImageSource { get; }
        public Brush ForegroundBrush { get; }
        public Brush BackgroundBrush { get; }
        public Brush GroupBrush { get; }
        public float TileFontSize => 0;

        #endregion

        #region Implementation of IIdAndName

        /// <summary>
        /// A new Guid is produced on every read, so two reads give different values.
        /// </summary>
        public System.Guid Id => System.Guid.NewGuid();
        public string Name => "ActionAdoption";

        #endregion
    }
}
