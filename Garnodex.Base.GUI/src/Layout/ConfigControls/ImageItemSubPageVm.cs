/*
 * View model for an image item's settings page. It holds the ImageItem being edited and offers two
 * commands, each built on first read and then cached. GetImageCommand lets the user pick a file
 * and loads that file's full content into the item's Image bytes. UpdateItemCommand routes through
 * ExecuteUpdateCommand to UpdateImageItem.
 */
using Garnodex.Base.GUI.Layout.PrintElement;
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class ImageItemSubPageVm : ViewModelBase
    {
        private ImageItem _ImageItem;
        public ImageItem ImageItem
        {
            get { return _ImageItem; }
            set { _ImageItem = value; OnPropertyChanged("ImageItem"); }
        }

        #region UpdateImageItemCommand
        private RelayCommand _UpdateItemCommand;

        public RelayCommand UpdateItemCommand
        {
            get
            {
                if (_UpdateItemCommand == null)
                {
                    _UpdateItemCommand = new RelayCommand(ExecuteUpdateCommand);
                }
                return _UpdateItemCommand;
            }
        }

        private void ExecuteUpdateCommand()
        {
            UpdateImageItem();
        }

        private void UpdateImageItem()
        {
        }
        #endregion UpdateImageItemCommand

        #region GetImageCommand
        private RelayCommand _GetImageCommand;

        public RelayCommand GetImageCommand
        {
            get
            {
                if (_GetImageCommand == null)
                {
                    // The lambda reads ImageItem when the command runs, not when it is built, so
                    // it acts on whichever item is assigned at that moment.
                    _GetImageCommand = new RelayCommand(() => GetImage(ImageItem));
                           

                }
                return _GetImageCommand;
            }
        }



        public static void GetImage(ImageItem item)
        {
            string filename = null;

            // A cancelled dialog yields false or null, and null is treated as false, so the item
            // is left unchanged unless a file was chosen.
            if ((Garnodex.Helpers.IOHelper.ShowOpenFileDialog(ref filename, BaseRes.ImageOpenFileDialogFilter, null, null, null, true, true) ?? false))
            {
                // FileShare.ReadWrite lets the file be opened even while another process holds it
                // open for writing.
                using (FileStream filestream = new FileStream(filename, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (MemoryStream reader = new MemoryStream())
                    {
                        // The whole file is buffered in memory. ToArray then returns a copy of
                        // those bytes, so Image keeps its own array after both streams are
                        // disposed.
                        filestream.CopyTo(reader);
                        item.Image = reader.ToArray();
                    }
                }

            }

        }

        #endregion GetImageCommand


    }
}
