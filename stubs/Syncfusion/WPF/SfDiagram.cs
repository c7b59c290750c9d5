// Stand-in for Syncfusion.UI.Xaml.Diagram (SfDiagram with its data source, layout, export and zoom types), with the
// members that Garnodex.Excerpts.CRIF's organigram viewer and export call. Drawing and exporting a diagram is a renderer's work that no
// served package does: the control holds its settings and draws nothing, has no graph info (so zoom and fit steps
// are skipped), and Export refuses.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Syncfusion.UI.Xaml.Diagram.Layout;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Diagram")]

namespace Syncfusion.UI.Xaml.Diagram
{
    public enum ExportMode { PageSettings, Content }
    public enum Tool { None, ZoomPan }
    public enum ZoomCommand { Zoom, ZoomIn, ZoomOut }
    public enum Region { PageSettings, Content }
    public enum FitToPage { FitToPage, FitToWidth, FitToHeight }

    public class SfDiagram : Control
    {
        public static readonly DependencyProperty DataSourceSettingsProperty =
            DependencyProperty.Register(nameof(DataSourceSettings), typeof(DataSourceSettings), typeof(SfDiagram), new PropertyMetadata(null));

        public DataSourceSettings DataSourceSettings
        {
            get => (DataSourceSettings)GetValue(DataSourceSettingsProperty);
            set => SetValue(DataSourceSettingsProperty, value);
        }

        public NodeCollection Nodes { get; set; }
        public ConnectorCollection Connectors { get; set; }
        public LayoutManager LayoutManager { get; set; }
        public ExportSettings ExportSettings { get; set; }
        public Tool Tool { get; set; }

        /// <summary>
        /// The graph info of a drawn diagram; the stand-in draws none.
        /// </summary>
        public object Info => null;

        public void Export()
        {
            throw new NotSupportedException("Exporting a diagram is not available: the Syncfusion stand-in has no diagram renderer.");
        }
    }

    public class NodeCollection : ObservableCollection<object> { }
    public class ConnectorCollection : ObservableCollection<object> { }

    public class DataSourceSettings
    {
        public string ParentId { get; set; }
        public string Id { get; set; }
        public object DataSource { get; set; }
        public object Root { get; set; }
    }

    public class ExportSettings
    {
        public string FileName { get; set; }
        public Stretch ImageStretch { get; set; }
        public ExportMode ExportMode { get; set; }
        public BitmapEncoder ExportBitmapEncoder { get; set; }
        public bool IsSaveToXps { get; set; }
    }

    public interface IGraphInfo
    {
        GraphCommands Commands { get; }
    }

    public class GraphCommands
    {
        public ICommand Zoom { get; }
        public ICommand FitToPage { get; }
    }

    public class ZoomPositionParameter
    {
        public ZoomCommand ZoomCommand { get; set; }
        public double ZoomTo { get; set; }
        public double ZoomFactor { get; set; }
        public double ZoomDelta { get; set; }
    }

    public class FitToPageParameter
    {
        public bool CanZoomIn { get; set; }
        public Thickness Margin { get; set; }
        public Region Region { get; set; }
        public FitToPage FitToPage { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.Diagram.Layout
{
    public class LayoutManager
    {
        public DirectedTreeLayout Layout { get; set; }
    }

    /// <summary>
    /// Arranging the nodes is the renderer's work; with nothing drawn there is nothing to arrange.
    /// </summary>
    public class DirectedTreeLayout
    {
        public void UpdateLayout()
        {
        }
    }
}
