/*
 * Describes one kind of printable layout element and builds its WPF parts. Subclasses change
 * behavior by overriding the protected virtual get methods, which feed the public properties, and
 * the set and update hooks. GetDefaultItem creates a new design item of the PrintElement type.
 * CreateFrameworkElement turns an item into a sized, aligned and transformed element and then
 * calls setSpecificProperties. UpdateFrameworkElement applies the same layout again to an existing
 * element, and GenerateConfigView pairs a config view with its view model.
 */
using System;
using System.Linq;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Media;

namespace Garnodex.Base.Layout
{
    public class BaseControl : IPrintControl
    {

        public System.Guid Id
        {
            get { return getGuid(); }
        }

        public string Name
        {
            get { return getName(); }
        }

        public string Description
        {
            get { return getDescription(); }
        }

        /// <summary>
        /// Implemented explicitly because C# does not allow a member to share the name of its
        /// enclosing type, and this class is also called BaseControl. The base class returns null.
        /// </summary>
        bool? Infrastructure.Interfaces.IPrintControl.BaseControl
        {
            get { return getBaseControl(); }
        }

        public Type ConfigControl
        {
            get { return getConfigControl(); }
        }

        public Type FrameworkElement
        {
            get { return getFrameworkElement(); }
        }

        public Type PrintElement
        {
            get { return getPrintElement(); }
        }

        public Type ConfigControlVm
        {
            get { return getConfigControlVm(); }

        }

        /// <summary>
        /// Creates an instance of the type given by PrintElement, so subclasses get their own item
        /// type. It sets a 40 by 40 size at scale 1, centered both ways and named after this
        /// control; setSpecificDefaultProperties then lets subclasses override these defaults.
        /// </summary>
        public PrintElement GetDefaultItem()
        {
            PrintElement item = Activator.CreateInstance(PrintElement) as PrintElement;
            item.Height = 40;
            item.Width = 40;
            item.Name = Name;

            item.Scale = 1;
            item.HorizontalAlignment = HorizontalAlignment.Center;
            item.VerticalAlignment = VerticalAlignment.Center;

            setSpecificDefaultProperties(item);

            return item;
        }

        /// <summary>
        /// Returns null unless the item is a PrintElement and a view model type is set, which this
        /// base class never does. The view is created from ConfigControl and bound to the new view
        /// model through DataContext, and setItem then hands the item to that view model.
        /// </summary>
        public FrameworkElement GenerateConfigView(ILxPageDesignerItem item)
        {
            if (item is PrintElement && ConfigControlVm != null)
            {
                PrintElement printItem = item as PrintElement;

                Object viewModel = Activator.CreateInstance(ConfigControlVm);
                FrameworkElement view = Activator.CreateInstance(ConfigControl) as FrameworkElement;
                view.DataContext = viewModel;

                setItem(viewModel, printItem);

                return view;
            }
            return null;
        }

        /// <summary>
        /// Returns null for items that are not a PrintElement. The lxobject and additionalInfo are
        /// not used here but are passed to setSpecificProperties for subclasses.
        /// </summary>
        public FrameworkElement CreateFrameworkElement(ILxPageDesignerItem item, LxObject lxobject, NameValueCollection additionalInfo)
        {
            if (item is PrintElement)
            {
                PrintElement printItem = item as PrintElement;

                FrameworkElement element = Activator.CreateInstance(FrameworkElement) as FrameworkElement;

                // A stretched side keeps the new element's automatic size, so it fills the parent
                // instead of taking the item's fixed extent.
                if (printItem.VerticalAlignment != VerticalAlignment.Stretch)
                {
                    element.Height = printItem.Height;
                }

                if (printItem.HorizontalAlignment != HorizontalAlignment.Stretch)
                {
                    element.Width = printItem.Width;
                }

                // The Tag carries the item's Identifier, linking the element back to the item it
                // was built from.
                element.Tag = printItem.Identifier;
                element.HorizontalAlignment = printItem.HorizontalAlignment;
                element.VerticalAlignment = printItem.VerticalAlignment;

                element.Margin = getElementMargin(item);

                // A scale of 1 means no LayoutTransform; otherwise both axes are scaled equally.
                // For example, Scale 2 makes a 40 by 40 item take 80 by 80 in layout.
                if (printItem.Scale != 1)
                {
                    element.LayoutTransform = new ScaleTransform(printItem.Scale, printItem.Scale);
                }
                else
                {
                    element.LayoutTransform = null;
                }

                if (printItem.Angle != 0)
                {
                    // Rotates about the item's center: a 40 by 40 item turned by 90 rotates around
                    // point (20, 20). As a RenderTransform it does not change the space that
                    // layout reserves.
                    element.RenderTransform = new RotateTransform(printItem.Angle, printItem.Width / 2, printItem.Height / 2);
                }
                else
                {
                    element.RenderTransform = null;
                }

                setSpecificProperties(printItem, element, lxobject, additionalInfo);



                return element;
            }
            return null;
        }

        /// <summary>
        /// Keeps only the margins on the sides the element is anchored to; the opposite side gets
        /// 0, and a centered axis gets 0 on both sides. Example: VerticalAlignment Bottom with
        /// MarginTop 10 and MarginBottom 5 gives top 0 and bottom 5, while Stretch keeps both 10
        /// and 5.
        /// </summary>
        private static Thickness getElementMargin(ILxPageDesignerItem item)
        {
            double left = 0;
            double top = 0;
            double right = 0;
            double bottom = 0;

            switch (item.VerticalAlignment)
            {
                case VerticalAlignment.Bottom:
                    top = 0;
                    bottom = item.MarginBottom;
                    break;
                case VerticalAlignment.Center:
                    top = bottom = 0;
                    break;
                case VerticalAlignment.Top:
                    top = item.MarginTop;
                    bottom = 0;
                    break;
                case VerticalAlignment.Stretch:
                    top = item.MarginTop;
                    bottom = item.MarginBottom;
                    break;
            }

            switch (item.HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    left = item.MarginLeft;
                    right = 0;
                    break;
                case HorizontalAlignment.Center:
                    left = right = 0;
                    break;
                case HorizontalAlignment.Right:
                    right = item.MarginRight;
                    left = 0;
                    break;
                case HorizontalAlignment.Stretch:
                    left = item.MarginLeft;
                    right = item.MarginRight;
                    break;
            }

            return new Thickness(left, top, right, bottom);
        }

        /// <summary>
        /// Overload without an LxObject; passes null for it.
        /// </summary>
        public FrameworkElement CreateFrameworkElement(ILxPageDesignerItem item, NameValueCollection additionalInfo)
        {
            return CreateFrameworkElement(item, null, additionalInfo);
        }

        public void UpdateFrameworkElement(ILxPageDesignerItem item, FrameworkElement element)
        {
            UpdateFrameworkElement(item, null, element, null);
        }

        /// <summary>
        /// Unlike the create path, every value is set in both branches, so a reused element loses
        /// stale settings after its item changes. Stretched sides get NaN, which clears a fixed
        /// Width or Height back to automatic sizing, and a scale of 1 or an angle of 0 removes the
        /// previous transform.
        /// </summary>
        public void UpdateFrameworkElement(ILxPageDesignerItem item, LxObject lxobject, FrameworkElement element, NameValueCollection additionalInfo)
        {
            element.VerticalAlignment = item.VerticalAlignment;
            element.HorizontalAlignment = item.HorizontalAlignment;

            element.Margin = getElementMargin(item);

            if (item.HorizontalAlignment != HorizontalAlignment.Stretch)
            {
                element.Width = item.Width;
            }
            else
            {
                element.Width = double.NaN;
            }

            if (item.VerticalAlignment != VerticalAlignment.Stretch)
            {
                element.Height = item.Height;
            }
            else
            {
                element.Height = double.NaN;
            }

            if (item.Scale != 1)
            {
                element.LayoutTransform = new ScaleTransform(item.Scale, item.Scale);
            }
            else
            {
                element.LayoutTransform = null;
            }

            if (item.Angle != 0)
            {
                element.RenderTransform = new RotateTransform(item.Angle, item.Width / 2, item.Height / 2);
            }
            else
            {
                element.RenderTransform = null;
            }

            // Subclass-specific updates run only for PrintElement items, after the common layout
            // has been applied.
            if (item is PrintElement)
            {
                updateSpecificProperties(item as PrintElement, element, lxobject, additionalInfo);
            }


        }

        protected virtual void updateSpecificProperties(PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
        }

        protected virtual bool? getBaseControl()
        {
            return null;
        }

        protected virtual System.Guid getGuid()
        {
            return GarnodexBaseConsts.BasePrintControlID;
        }

        protected virtual string getName()
        {
            return "Inhalt";
        }

        protected virtual string getDescription()
        {
            return "Basic Printelement (Do not Use)";
        }

        protected virtual Type getConfigControl()
        {
            return null;
        }

        protected virtual Type getFrameworkElement()
        {
            return typeof(Grid);
        }

        protected virtual Type getPrintElement()
        {
            return typeof(PrintElement);
        }

        protected virtual Type getConfigControlVm()
        {
            return null;
        }

        protected virtual void setItem(object viewModel, PrintElement item)
        {
        }

        protected virtual void setSpecificDefaultProperties(PrintElement item)
        {

        }

        /// <summary>
        /// The base content is a placeholder: a Grid gets an image and a text label, and other
        /// element types get nothing.
        /// </summary>
        protected virtual void setSpecificProperties(PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            // A background alpha of 1 out of 255 is nearly invisible but not null, so the empty
            // area of the grid still receives mouse hits.
            if (element is Grid)
            {
                (element as Grid).Background = new SolidColorBrush(Color.FromArgb(1, 255, 255, 255));
                Grid grid = element as Grid;

                TextBlock dummyText = new TextBlock()
                {
                    Text = "Auszug/Bild",
                    FontSize = 50,
                    FontFamily = new FontFamily("Arial"),
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Center
                };

                Image dummyImage = new Image()
                {
                    Name = "PART_Image",
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Center,
                    Stretch = Stretch.UniformToFill,
                };


                // The image is loaded only when additionalInfo holds a ContentImagePath key, whose
                // value is parsed with System.Uri. Without the key the image stays empty and only
                // the text shows.
                if (additionalInfo != null && additionalInfo.AllKeys.Contains("ContentImagePath"))
                {
                    System.Windows.Media.Imaging.BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage();
                    bitmap.BeginInit(); 
                    bitmap.UriSource = new System.Uri(additionalInfo["ContentImagePath"]);
                    bitmap.EndInit();
                    dummyImage.Source = bitmap;
                }

                // The image is added first, so the text added later is drawn above it in the
                // grid's single cell.
                grid.Children.Add(dummyImage);
                grid.Children.Add(dummyText);
            }
        } 

    }
}
