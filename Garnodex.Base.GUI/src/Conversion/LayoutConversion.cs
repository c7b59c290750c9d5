/*
 * Turns a designer container of items into an infrastructure layout for printing. Convert fills
 * the passed layout in place: it adds a layout type entry for every type info the application
 * reports, sets the object name and replaces the regular page's sub-object. It then converts each
 * vertical and horizontal item through ConvertUiElementItemToPrintElement and keeps list order.
 * That method picks a print element class from the item's ItemType, copies the type-specific
 * properties, then copies the shared geometry and naming fields.
 */
using Garnodex.Base.GUI;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;

namespace Garnodex.Base.GUI.Conversion
{
    public static class LayoutConversion
    {
        #region Static Functions
        /// <summary>
        /// Returns the same layout object it was given, after changing it. Entries are appended to
        /// LayoutTypes, so running this twice on one layout adds each type info twice.
        /// </summary>
        public static Infrastructure.Layout Convert(LayoutItemContainer container, string username, Infrastructure.Layout layout)
        {
            foreach (TypeInfo ti in LxApp.Instance.GetTypeInfos())
            {
                layout.LayoutTypes.Add(new Infrastructure.LayoutType()
                {
                    TypeInfoId = ti.Id,
                });
            }
            // A blank or whitespace-only container name falls back to the user name; for example,
            // a container named "  " gets username as its object name.
            if (!string.IsNullOrWhiteSpace(container.Name))
            {
                layout.ObjectName = container.Name;
            }
            else
            {
                layout.ObjectName = username;
            }
            // A fresh sub-object replaces any existing one, so items already on the regular page
            // are dropped rather than merged.
            layout.RegularPage.SubObject = new Infrastructure.LayoutItemContainer();
            foreach (UIElementItem element in container.VerticalItems)
            {
                layout.RegularPage.SubObject.VerticalItems.Add(ConvertUiElementItemToPrintElement(element));
            }
            foreach (UIElementItem element in container.HorizontalItems)
            {
                layout.RegularPage.SubObject.HorizontalItems.Add(ConvertUiElementItemToPrintElement(element));
            }
            return layout;
        }
        /// <summary>
        /// Converts a UIElementItem to its corresespndent PrintElement
        /// </summary>
        /// <param name="item">UIElementItem</param>
        public static PrintElement ConvertUiElementItemToPrintElement(UIElementItem item)
        {
            PrintElement printedItem = null;
            // ItemType, not the runtime class, selects the branch. The item is then cast with as
            // to the matching designer class to read its extra properties.
            switch (item.ItemType)
            {
                case ItemTypes.Block:
                    printedItem = new Layout.PrintElement.BlockItem();
                    var block = item as BlockItem;
                    ((Layout.PrintElement.BlockItem)printedItem).Color = block.Color;
                    break;
                case ItemTypes.Line:
                    printedItem = new Layout.PrintElement.LineItem();
                    var line = item as LineItem;
                    ((Layout.PrintElement.LineItem)printedItem).Stroke = line.Stroke;
                    ((Layout.PrintElement.LineItem)printedItem).StrokeThickness = line.StrokeThickness;
                    ((Layout.PrintElement.LineItem)printedItem).X1 = line.X1;
                    ((Layout.PrintElement.LineItem)printedItem).Y1 = line.Y1;
                    ((Layout.PrintElement.LineItem)printedItem).X2 = line.X2;
                    ((Layout.PrintElement.LineItem)printedItem).Y2 = line.Y2;
                    break;
                case ItemTypes.Picture:
                    printedItem = new Layout.PrintElement.ImageItem();
                    // The print element gets the same byte array reference, not a copy, so it and
                    // the designer item share one image buffer.
                    var image = item as ImageItem;
                    ((Layout.PrintElement.ImageItem)printedItem).Stretch = image.Stretch;
                    ((Layout.PrintElement.ImageItem)printedItem).Image = image.Image;
                    break;
                case ItemTypes.TextBlock:
                    printedItem = new Layout.PrintElement.TextBlockItem();
                    var textBlock = item as TextBlockItem;
                    ((Layout.PrintElement.TextBlockItem)printedItem).Text = textBlock.Text;
                    ((Layout.PrintElement.TextBlockItem)printedItem).TextAlignment = textBlock.TextAlignment;
                    ((Layout.PrintElement.TextBlockItem)printedItem).TextWrapping = textBlock.TextWrapping;
                    ((Layout.PrintElement.TextBlockItem)printedItem).Foreground = textBlock.Foreground;
                    ((Layout.PrintElement.TextBlockItem)printedItem).Background = textBlock.Background;
                    ((Layout.PrintElement.TextBlockItem)printedItem).FontFamily = textBlock.FontFamily;
                    ((Layout.PrintElement.TextBlockItem)printedItem).FontSize = textBlock.FontSize;
                    ((Layout.PrintElement.TextBlockItem)printedItem).Bold = textBlock.Bold;
                    ((Layout.PrintElement.TextBlockItem)printedItem).Italic = textBlock.Italic;
                    break;
            }
            // Shared fields are copied after the switch, so every branch receives them the same
            // way.
            printedItem.Angle = item.Angle;
            printedItem.Height = item.Height;
            // Each conversion gets a new random id, so converting the same item twice yields print
            // elements with different ids.
            printedItem.Id = (LxId)Guid.NewGuid();
            printedItem.Index = item.Index;
            printedItem.MarginBottom = item.MarginBottom;
            printedItem.MarginLeft = item.MarginLeft;
            printedItem.MarginRight = item.MarginRight;
            printedItem.MarginTop = item.MarginTop;
            printedItem.Name = item.Name;
            printedItem.Scale = item.Scale;
            printedItem.VerticalAlignment = item.VerticalAlignment;
            printedItem.HorizontalAlignment = item.HorizontalAlignment;
            printedItem.Width = item.Width;
            return printedItem;
        } 
        #endregion
    }
}
