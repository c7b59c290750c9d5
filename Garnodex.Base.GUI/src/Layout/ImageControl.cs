/*
 * Registers a print-layout element that shows a picture stored as a byte array. Its overrides tell
 * the base control which GUID, resource texts, Border host element, ImageItem model and
 * configuration page with view model belong together. setSpecificProperties builds the display
 * from an item, and updateSpecificProperties refreshes it after a change. Both decode
 * ImageItem.Image into a BitmapImage inside an Image child of the Border. When the buffer is empty
 * or cannot be decoded, both fall back to a placeholder picture from the resources assembly, and
 * both map the item's Stretch through convertToImageStretch.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Base.GUI.Layout
{
    /// <summary>
    /// Dieses Control dient dazu, dass innerhalb des Designers Bilder hinzugefügt werden können.Dabei können in einem ArchivObjekt mehrere Bilder hinzugefügt werden.
    /// </summary>
    public class ImageControl : Base.Layout.BaseControl
    {
        protected override Guid getGuid()
        {
            return GarnodexBaseConsts.ImageControlID;
        }

        protected override string getName()
        {
            return Garnodex.Base.Resources.BaseRes.ImageControlName;
        }

        protected override string getDescription()
        {
            return Garnodex.Base.Resources.BaseRes.ImageControlDescription;
        }

        protected override Type getConfigControl()
        {
            return typeof(ConfigControls.ImageItemSubPage);
        }

        protected override Type getFrameworkElement()
        {
            return typeof(System.Windows.Controls.Border);
        }
        protected override Type getPrintElement()
        {
            return typeof(PrintElement.ImageItem);
        }

        protected override Type getConfigControlVm()
        {
            return typeof(ConfigControls.ImageItemSubPageVm);
        }

        /// <summary>
        /// Links the configuration page's view model to the item being edited, so edits made on the
        /// page act on this same ImageItem.
        /// </summary>
        protected override void setItem(Object viewModel, Infrastructure.PrintElement item)
        {
            ConfigControls.ImageItemSubPageVm vm = viewModel as ConfigControls.ImageItemSubPageVm;
            PrintElement.ImageItem imageItem = item as PrintElement.ImageItem;
            vm.ImageItem = imageItem;
        }

        /// <summary>
        /// New image items start with Uniform stretch, which scales the picture to fit while
        /// keeping its aspect ratio.
        /// </summary>
        protected override void setSpecificDefaultProperties(Infrastructure.PrintElement item)
        {
            (item as PrintElement.ImageItem).Stretch = Layout.PrintElement.Stretch.Uniform;
        }

        /// <summary>
        /// Stellt am Control die Properties ein
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void setSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            System.Windows.Controls.Border border = element as System.Windows.Controls.Border;
            System.Windows.Controls.Image image;

            // Reuses an Image that already sits in the Border, so repeated calls only replace its
            // source; any other child, or no child, is replaced by a fresh Image.
            if (border.Child != null && border.Child is System.Windows.Controls.Image)
            {
                image = border.Child as System.Windows.Controls.Image;
            }
            else
            {
                image = new System.Windows.Controls.Image();
                border.Child = image;
            }

            PrintElement.ImageItem imageItem = item as PrintElement.ImageItem;
            BitmapImage bi = null;
            // A null buffer and a zero-length buffer are treated alike: both go to the placeholder
            // branch below.
            if (imageItem.Image != null && imageItem.Image.Length != 0)
            {
                bi = new BitmapImage();
                try
                {
                    using (MemoryStream stream = new MemoryStream(imageItem.Image))
                    {
                        bi.BeginInit();
                        // OnLoad makes EndInit read the whole stream into memory, which is needed
                        // because the MemoryStream is disposed as soon as the using block ends.
                        bi.CacheOption = BitmapCacheOption.OnLoad;
                        bi.StreamSource = stream;
                        bi.EndInit();
                    }
                }
                catch (Exception ex)
                {
                    // ErrorCalled lives on the item, so a broken picture reports its exception
                    // only once per item, however often it is redrawn; later failures silently
                    // show the placeholder.
                    if (!imageItem.ErrorCalled)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                        imageItem.ErrorCalled = true;
                    }
                    // The placeholder is displayed, but the undecodable bytes stay in the item
                    // unchanged.
                    bi = new BitmapImage(new Uri("pack://application:,,,/Garnodex.Base.Resources;component/empty.png"));
                }
            }
            else
            {
                bi = new BitmapImage(new Uri("pack://application:,,,/Garnodex.Base.Resources;component/empty.png"));
                // Writes the placeholder's bytes back into the item, so afterwards the item holds
                // a non-empty buffer and its Image setter raises PropertyChanged.
                imageItem.Image = ImageHelper.BufferFromImage(bi);
            }
            image.Source = bi;
            image.Stretch = convertToImageStretch(imageItem.Stretch);
        }

        /// <summary>
        /// Aktualisiert im FrameworkElement die Properties, welche verändert wurden. 
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void updateSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            // An item of any other type makes this call do nothing instead of raising an
            // exception.
            if (item is PrintElement.ImageItem)
            {
                PrintElement.ImageItem imageItem = item as PrintElement.ImageItem;
                // With a null or empty buffer an update shows the placeholder picture but, unlike
                // setSpecificProperties, does not store a placeholder.
                BitmapImage bi = new BitmapImage();
                if (imageItem.Image != null && imageItem.Image.Length != 0)
                {
                    try
                    {
                        using (MemoryStream stream = new MemoryStream(imageItem.Image))
                        {
                            bi.BeginInit();
                            bi.CacheOption = BitmapCacheOption.OnLoad;
                            bi.StreamSource = stream;
                            bi.EndInit();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!imageItem.ErrorCalled)
                        {
                            LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                            imageItem.ErrorCalled = true;
                        }
                        bi = new BitmapImage(new Uri("pack://application:,,,/Garnodex.Base.Resources;component/empty.png"));
                    }
                }
                else
                {
                    bi = new BitmapImage(new Uri("pack://application:,,,/Garnodex.Base.Resources;component/empty.png"));
                }
                System.Windows.Controls.Border border = element as System.Windows.Controls.Border;
                System.Windows.Controls.Image image;

                // Same child reuse as in setSpecificProperties, done only after the bitmap has
                // been prepared.
                if (border.Child != null && border.Child is System.Windows.Controls.Image)
                {
                    image = border.Child as System.Windows.Controls.Image;
                }
                else
                {
                    image = new System.Windows.Controls.Image();
                    border.Child = image;
                }
                image.Source = bi;
                image.Stretch = convertToImageStretch(imageItem.Stretch);
            }
        }
        /// <summary>
        /// Marks this as one of the base controls; the return type is a nullable bool, and this
        /// override always returns true.
        /// </summary>
        protected override bool? getBaseControl()
        {
            return true;
        }

        /// <summary>
        /// Konversionsmethode um von Garnodex Stretch auf die Image Stretch zu kommen.
        /// </summary>
        public static System.Windows.Media.Stretch convertToImageStretch(PrintElement.Stretch alignment)
        {
            // Maps the layout enum one-to-one onto the WPF enum; any value outside the four known
            // members falls back to Uniform, which matches the default set for new items.
            switch (alignment)
            {
                case Layout.PrintElement.Stretch.Fill:
                    {
                        return System.Windows.Media.Stretch.Fill;
                    }
                case Layout.PrintElement.Stretch.None:
                    {
                        return System.Windows.Media.Stretch.None;
                    }
                case Layout.PrintElement.Stretch.Uniform:
                    {
                        return System.Windows.Media.Stretch.Uniform;
                    }
                case Layout.PrintElement.Stretch.UniformToFill:
                    {
                        return System.Windows.Media.Stretch.UniformToFill;
                    }
                default:
                    {
                        return System.Windows.Media.Stretch.Uniform;
                    }
            }
        }
    }
}
