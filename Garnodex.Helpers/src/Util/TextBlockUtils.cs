/*
 * Provides an attached bool AutoTooltip for TextBlock. When set to true, the text is trimmed with
 * an ellipsis and the tooltip shows the full text only while it does not fit, checked again on
 * every size change. Setting it to false or unloading the TextBlock detaches the handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Helpers.Util
{
	public class TextBlockUtils
	{
		private static void OnAutoTooltipPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is TextBlock textBlock))
				return;
			// Turning the property off removes the handlers but keeps the ellipsis trimming and
			// any tooltip already set.
			if (e.NewValue.Equals(true))
			{
				textBlock.TextTrimming = TextTrimming.CharacterEllipsis;
				ComputeAutoTooltip(textBlock);
				textBlock.SizeChanged += TextBlock_SizeChanged;
				textBlock.Unloaded += textBlock_Unloaded;
				return;
			}
			else
			{
				textBlock.SizeChanged -= TextBlock_SizeChanged;
				textBlock.Unloaded -= textBlock_Unloaded;
			}
		}
		private static void textBlock_Unloaded(object sender, RoutedEventArgs e)
		{
			var textBlock = sender as TextBlock;
			if (textBlock == null)
				return;
			textBlock.SizeChanged -= TextBlock_SizeChanged;
			textBlock.Unloaded -= textBlock_Unloaded;
		}
		private static void TextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			ComputeAutoTooltip(sender as TextBlock);
		}
		private static void ComputeAutoTooltip(TextBlock textBlock)
		{
			// Measuring with unlimited space gives the width the full text needs. For example,
			// text needing 180 inside a box laid out at 120 gets a tooltip, while text needing 90
			// there gets none.
			textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			var width = textBlock.DesiredSize.Width;
			if (textBlock.ActualWidth < width)
			{
				ToolTipService.SetToolTip(textBlock, textBlock.Text);
			}
			else
			{
				ToolTipService.SetToolTip(textBlock, null);
			}
		}

		public static readonly DependencyProperty AutoTooltipProperty = DependencyProperty.RegisterAttached(
			"AutoTooltip", typeof(bool), typeof(TextBlockUtils), new PropertyMetadata(false, OnAutoTooltipPropertyChanged));

		public static bool GetAutoTooltip(DependencyObject obj)
		{
			return (bool)obj.GetValue(AutoTooltipProperty);
		}

		public static void SetAutoTooltip(DependencyObject obj, bool value)
		{
			obj.SetValue(AutoTooltipProperty, value);
		}
	}
}
