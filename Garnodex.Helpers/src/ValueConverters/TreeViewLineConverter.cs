/*
 * One-way converter that takes a TreeViewItem and returns true when it is the last container in
 * its parent ItemsControl.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

namespace Garnodex.Helpers.ValueConverters
{
	public class TreeViewLineConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var item = (TreeViewItem)value;
			var itemsControl = ItemsControl.ItemsControlFromItemContainer(item);
			// If the container is not found, IndexFromContainer gives -1, which is false except
			// when Items is empty, where -1 equals Count - 1.
			return itemsControl.ItemContainerGenerator.IndexFromContainer(item) == itemsControl.Items.Count - 1;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// One-way only.
			throw new Exception("The method or operation is not implemented.");
		}
	}

}
