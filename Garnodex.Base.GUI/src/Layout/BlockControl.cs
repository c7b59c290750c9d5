using System.Collections.Specialized;
using Garnodex.Infrastructure;
using System;
using System.Windows;

namespace Garnodex.Base.GUI.Layout
{
    /// <summary>
    /// Dieses Control dient als Platzhalter einer farblich gestaltbaren Fläche welche innerhalb des Drucklayouts verwendet werden kann.
    /// </summary>
    public class BlockControl : Base.Layout.BaseControl
    {
        /// <summary>
        /// Identifies this element type in the designer, so it must stay stable once layouts using
        /// it have been saved.
        /// </summary>
        protected override Guid getGuid()
        {
            return GarnodexBaseConsts.BlockControlID;
        }

        protected override bool? getBaseControl()
        {
            return true;
        }

        protected override string getName()
        {
            return Garnodex.Base.Resources.BaseRes.BlockControlName;
        }

        protected override string getDescription()
        {
            return Garnodex.Base.Resources.BaseRes.BlockControlDescription;
        }
        protected override Type getConfigControl()
        {
            return typeof(ConfigControls.BlockItemSubPage);
        }

        protected override Type getFrameworkElement()
        {
            return typeof(System.Windows.Controls.Canvas);
        }

        protected override Type getPrintElement()
        {
            return typeof(PrintElement.BlockItem);
        }

        protected override Type getConfigControlVm()
        {
            return typeof(ConfigControls.BlockItemSubPageVm);
        }

        /// <summary>
        /// New blocks start black rather than with the default Color value, which is fully
        /// transparent and would leave the area invisible.
        /// </summary>
        protected override void setSpecificDefaultProperties(Infrastructure.PrintElement item)
        {
            (item as PrintElement.BlockItem).Color = System.Windows.Media.Colors.Black;
        }

        /// <summary>
        /// The view model receives the same item instance, so edits on the settings page write
        /// straight into the layout element.
        /// </summary>
        protected override void setItem(Object viewModel, Infrastructure.PrintElement item)
        {
            ConfigControls.BlockItemSubPageVm vm = viewModel as ConfigControls.BlockItemSubPageVm;
            PrintElement.BlockItem blockItem = item as PrintElement.BlockItem;
            vm.BlockItem = blockItem;
        }

        /// <summary>
        /// Stellt am Control die Properties ein
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void setSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            // Assumes the element is the Canvas named by getFrameworkElement and the item a
            // BlockItem; any other pairing fails with a null reference.
            PrintElement.BlockItem block = item as PrintElement.BlockItem;
            (element as System.Windows.Controls.Canvas).Background = new System.Windows.Media.SolidColorBrush(block.Color);
        }
        /// <summary>
        /// Aktualisiert im FrameworkElement die Properties, welche verändert wurden. 
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void updateSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            // Mismatched item types are ignored here instead of failing, unlike
            // setSpecificProperties.
            if (item is PrintElement.BlockItem)
            {
                (element as System.Windows.Controls.Canvas).Background = new System.Windows.Media.SolidColorBrush((item as PrintElement.BlockItem).Color);
            }
        }
    }
}
