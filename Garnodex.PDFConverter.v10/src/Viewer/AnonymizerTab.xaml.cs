using Garnodex.Helpers;
using SX.NET.Viewer;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.PDFConverter.v10.Viewer
{
	/// <summary>
	/// Interaction logic for AnonymizerTab.xaml
	/// </summary>
	public partial class AnonymizerTab : TabItem
	{
	}
}
