// Stand-in for Syncfusion.DocToPDFConverter and Syncfusion.OfficeChartToImageConverter / Syncfusion.OfficeChart: laying
// out a Word document onto PDF pages is a renderer's work that no served package does, so ConvertToPDF refuses.
using System;
using Syncfusion.DocIO.DLS;
using Syncfusion.OfficeChart;

namespace Syncfusion.OfficeChart
{
    public enum ScalingMode
    {
        Normal,
        Best
    }
}

namespace Syncfusion.OfficeChartToImageConverter
{
    public class ChartToImageConverter
    {
        public ScalingMode ScalingMode { get; set; }
    }
}

namespace Syncfusion.DocToPDFConverter
{
    public class DocToPDFConverterSettings
    {
        public bool EmbedFonts { get; set; }
        public bool EnableFastRendering { get; set; }
        public int ImageQuality { get; set; }
        public bool OptimizeIdenticalImages { get; set; }
        public int ImageResolution { get; set; }
    }

    public class DocToPDFConverter : IDisposable
    {
        public DocToPDFConverterSettings Settings { get; } = new DocToPDFConverterSettings();

        public Syncfusion.Pdf.PdfDocument ConvertToPDF(WordDocument document)
        {
            throw new NotSupportedException("Word to PDF conversion is not available: the Syncfusion stand-in has no document renderer.");
        }

        public void Dispose()
        {
        }
    }
}
