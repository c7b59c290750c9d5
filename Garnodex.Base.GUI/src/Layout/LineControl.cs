/*
 * Registers a print-layout element that draws a straight line. The line is not a page element of
 * its own: setSpecificProperties wraps a Line in a VisualBrush and uses that brush as the Fill of
 * a Rectangle. updateSpecificProperties later edits that same Line in place, so it depends on the
 * Fill set up here. Coordinates, colour and thickness come from a LineItem.
 */
using System.Collections.Specialized;
using Garnodex.Infrastructure;
using System;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Base.GUI.Layout
{
    /// <summary>
    /// Dieses Control dient dafür dass im Druckdialog Linien hinzugefügt werden können.
    /// </summary>
    public class LineControl : Base.Layout.BaseControl
    {
        protected override Guid getGuid()
        {
            return GarnodexBaseConsts.LineControlID;
        }

        protected override string getName()
        {
            return Garnodex.Base.Resources.BaseRes.LineControlName;
        }

        protected override string getDescription()
        {
            return Garnodex.Base.Resources.BaseRes.LineControlDescription;
        }

        protected override Type getConfigControl()
        {
            return typeof(ConfigControls.LineItemSubPage);
        }

        protected override Type getFrameworkElement()
        {
            return typeof(System.Windows.Shapes.Rectangle);
        }

        protected override Type getPrintElement()
        {
            return typeof(PrintElement.LineItem);
        }

        protected override Type getConfigControlVm()
        {
            return typeof(ConfigControls.LineItemSubPageVm);
        }
        protected override bool? getBaseControl()
        {
            return true;
        }

        /// <summary>
        /// The default line is black, one unit thick, and runs from (0,0) to (100,100), a diagonal
        /// across the 100 by 100 size that setSpecificProperties gives the Line.
        /// </summary>
        protected override void setSpecificDefaultProperties(Infrastructure.PrintElement item)
        {
            (item as PrintElement.LineItem).Stroke = System.Windows.Media.Colors.Black;
            (item as PrintElement.LineItem).StrokeThickness = 1;
            (item as PrintElement.LineItem).X1 = 0;
            (item as PrintElement.LineItem).Y1 = 0;
            (item as PrintElement.LineItem).Y2 = 100;
            (item as PrintElement.LineItem).X2 = 100;
        }
        /// <summary>
        /// Gives the configuration view model the LineItem being edited, so changes made on the
        /// page act on that item.
        /// </summary>
        protected override void setItem(Object viewModel, Infrastructure.PrintElement item)
        {
            ConfigControls.LineItemSubPageVm vm = viewModel as ConfigControls.LineItemSubPageVm;
            PrintElement.LineItem lineItem = item as PrintElement.LineItem;
            vm.LineItem = lineItem;
        }
        /// <summary>
        /// Stellt am Control die Properties ein
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void setSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            System.Windows.Shapes.Rectangle rectangle = element as System.Windows.Shapes.Rectangle;
            PrintElement.LineItem lineItem = item as PrintElement.LineItem;

            // The Line gets a fixed 100 by 100 size and is painted through the brush onto the
            // Rectangle, so X1 to Y2 are given in the Line's own units, not in page units.
            VisualBrush newBrush = new VisualBrush(new System.Windows.Shapes.Line
            {
                Stroke = new System.Windows.Media.SolidColorBrush(lineItem.Stroke),
                StrokeThickness = lineItem.StrokeThickness,
                Width = 100,
                Height = 100,
                X1 = lineItem.X1,
                X2 = lineItem.X2,
                Y1 = lineItem.Y1,
                Y2 = lineItem.Y2
            });
            rectangle.Fill = newBrush;
        }
        /// <summary>
        /// Aktualisiert im FrameworkElement die Properties, welche verändert wurden. 
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void updateSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            if (item is PrintElement.LineItem)
            {
                PrintElement.LineItem lineItem = item as PrintElement.LineItem;
                // Reads back the brush built by setSpecificProperties; if the Fill is not a
                // VisualBrush, the update leaves the element unchanged.
                VisualBrush brush = (element as System.Windows.Shapes.Rectangle).Fill as VisualBrush;
                if (brush != null)
                {
                    System.Windows.Shapes.Line line = brush.Visual as System.Windows.Shapes.Line;
                    // Editing the existing Line instead of building a new brush keeps the
                    // Rectangle's Fill object the same; only the Stroke gets a new brush on each
                    // update.
                    line.StrokeThickness = lineItem.StrokeThickness;
                    line.Stroke = new System.Windows.Media.SolidColorBrush(lineItem.Stroke);
                    line.X1 = lineItem.X1;
                    line.X2 = lineItem.X2;
                    line.Y1 = lineItem.Y1;
                    line.Y2 = lineItem.Y2;
                }
            }
        }
    }
}
