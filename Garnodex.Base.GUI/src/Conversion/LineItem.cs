/*
 * A line item holding two end points, a stroke color and a stroke thickness, each raising a change
 * notification when set. Its subtype comparison needs the other item to be a line and checks all
 * six of these values for exact equality.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Garnodex.Base.GUI.Conversion
{
    [DataContract(Name = "Line", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class LineItem : UIElementItem


    {
        /// <summary>
        /// Color is a value type, so the comparison below checks color values, not object identity.
        /// </summary>
        private Color _Stroke;

        [DataMember]
        public Color Stroke
        {
            get
            {
                return _Stroke;
            }
            set
            {
                _Stroke = value;
                OnPropertyChanged("Stroke");
            }
        }
        private double _StrokeThickness;

        [DataMember]
        public double StrokeThickness
        {
            get
            {
                return _StrokeThickness;
            }
            set
            {
                _StrokeThickness = value;
                OnPropertyChanged("StrokeThickness");
            }
        }
        private double _X1;

        [DataMember]
        public double X1
        {
            get
            {
                return _X1;
            }
            set
            {
                _X1 = value;
                OnPropertyChanged("X1");
            }
        }
        private double _Y1;

        [DataMember]
        public double Y1
        {
            get
            {
                return _Y1;
            }
            set
            {
                _Y1 = value;
                OnPropertyChanged("Y1");
            }
        }
        private double _X2;

        [DataMember]
        public double X2
        {
            get
            {
                return _X2;
            }
            set
            {
                _X2 = value;
                OnPropertyChanged("X2");
            }
        }
        private double _Y2;

        [DataMember]
        public double Y2
        {
            get
            {
                return _Y2;
            }
            set
            {
                _Y2 = value;
                OnPropertyChanged("Y2");
            }
        }

        protected override bool CompareSubType(UIElementItem item)
        {
            // Any item that is not a line, including a plain UIElementItem, fails here.
            LineItem line = item as LineItem;
            if (line == null)
            {
                return false;
            }


            // Coordinates and thickness are doubles compared exactly. Values reached by different
            // arithmetic, such as 0.1 + 0.2 against 0.3, make two lines unequal.
            if (line.X1 != this.X1) return false;
            if (line.X2 != this.X2) return false;
            if (line.Y1 != this.Y1) return false;
            if (line.Y2 != this.Y2) return false;

            if (line.Stroke != this.Stroke) return false;
            if (line.StrokeThickness != this.StrokeThickness) return false;
            return true;
        }
    }
}
