/*
 * A printable straight line from (X1, Y1) to (X2, Y2) with a stroke color and thickness. It is
 * serialized as a data contract and raises change notifications on every property set. Its
 * CompareSubType override supplies the line-specific part of the element comparison.
 */
using Garnodex.Infrastructure;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    /// <summary>
    /// The contract name and namespace, not the class name, identify this element in serialized
    /// layouts. Changing them would stop previously stored data from matching.
    /// </summary>
    [DataContract(Name = "Line", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class LineItem : Garnodex.Infrastructure.PrintElement
    {
        public LineItem()
        { 

        }

        private Color _Stroke;
        /// <summary>
        /// Order fixes the member sequence in the serialized form: stroke color, thickness, then
        /// the two endpoints.
        /// </summary>
        [DataMember(Order = 0)]
        public Color Stroke
        {
            get { return _Stroke; }
            set { _Stroke = value; OnPropertyChanged("Stroke"); }
        }

        private double _StrokeThickness;
        [DataMember(Order = 1)]
        public double StrokeThickness
        {
            get { return _StrokeThickness; }
            set { _StrokeThickness = value; OnPropertyChanged("StrokeThickness"); }
        }

        private double _X1;
        [DataMember(Order = 2)]
        public double X1
        {
            get { return _X1; }
            set { _X1 = value; OnPropertyChanged("X1"); }
        }

        private double _Y1;
        [DataMember(Order = 3)]
        public double Y1
        {
            get { return _Y1; }
            set { _Y1 = value; OnPropertyChanged("Y1"); }
        }

        private double _X2;
        [DataMember(Order = 4)]
        public double X2
        {
            get { return _X2; }
            set { _X2 = value; OnPropertyChanged("X2"); }
        }

        private double _Y2;
        [DataMember(Order = 5)]
        public double Y2
        {
            get { return _Y2; }
            set { _Y2 = value; OnPropertyChanged("Y2"); }
        }

        protected override bool CompareSubType(Garnodex.Infrastructure.PrintElement item)
        {
            // Any element that is not a LineItem, including null, compares unequal. The
            // coordinates are compared as exact doubles, so 1.0 and 1.0000001 count as different.
            LineItem cmpitem = item as LineItem;
            if (cmpitem == null) return false;
            if (cmpitem.X1 != this.X1) return false;
            if (cmpitem.X2 != this.X2) return false;
            if (cmpitem.Y1 != this.Y1) return false;
            if (cmpitem.Y2 != this.Y2) return false;
            if (cmpitem.Stroke != this.Stroke) return false;
            if (cmpitem.StrokeThickness != this.StrokeThickness) return false;
            return true;
        }
    }
}
