using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Garnodex.Controls
{
    partial class PaintBox
    {
        /// <summary>
        /// Definition of modes of this Control
        /// Initially the mode is None
        /// </summary>
        private enum WorkMode { None, Drawing, Editing }

        #region internal Fields

        // Distance in Pixels that MouseDown and Mouseup may be measured apart
        // that they count as an Click (not moved Mouse while pressing Mouse-Button)
        private const double _SimilarMaxDistance = 2;

        private Canvas _PART_Canvas;
        private Image _PART_BackgroundImage;

        private Nullable<System.Windows.Point> _CursorDownPos;

        private WorkMode _WorkMode;
        private System.Windows.Shapes.Shape _CurrentShape;
        List<System.Windows.Shapes.Shape> _InternalShapes;
        private List<Ellipse> _Handles;
        private bool _CenterSelected;
        /// <summary>
        /// This is the index of the point being dragged. It is 0 for the radius handle of a circle,
        /// and null when there is no point drag.
        /// </summary>
        private Nullable<int> _PointToMove;
        /// <summary>
        /// Canvas position of the last move. Centre drags move the shape by the difference from
        /// this point.
        /// </summary>
        private System.Windows.Point _LastMovePosition;
        private Nullable<System.Windows.Point> _LastMouseUpPosition;
        private bool _StartedDrawingWithButtonPressed;             // needed to detect if drawing started with MouseButtonDown
        private bool _StartedEditWithButtonPressed;                // needed to detect if edit started with MouseButtonDown
        #endregion

        /// <summary>
        /// sync Shapes to _InternalShapes when ever an (notifycation is) received
        /// </summary>
        INotifyCollectionChanged _OldCollection;

        /// <summary>
        /// prevents endless loop
        /// </summary>
        bool _IgnoreNotify;

    }
}
