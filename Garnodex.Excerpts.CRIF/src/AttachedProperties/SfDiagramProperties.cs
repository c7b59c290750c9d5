/*
 * Attached properties that extend a Syncfusion SfDiagram from XAML. ToggleLayout swaps the
 * diagram's LayoutManager.Layout between the layout held in DefaultLayout and the one in
 * AlternativeLayout. The first time it is switched on, it saves the current layout into
 * DefaultLayout; each switch then re-runs the layout and fits the content to the view. Three
 * ICommand properties carry shared default commands for fitting and zooming, each expecting the
 * diagram itself as its command parameter. IsMonochrome only stores a flag, and nothing in this
 * class reads it.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using Syncfusion.UI.Xaml.Diagram;
using Syncfusion.UI.Xaml.Diagram.Layout;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Excerpts.CRIF.AttachedProperties
{
    public static class SfDiagramProperties
    {
        /// <summary>
        /// A plain boolean flag with default false and no change callback.
        /// </summary>
        public static readonly DependencyProperty IsMonochromeProperty =
            DependencyProperty.RegisterAttached(
                "IsMonochrome",
                typeof(bool),
                typeof(SfDiagramProperties),
                new FrameworkPropertyMetadata(false));

        public static bool GetIsMonochrome(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsMonochromeProperty);
        }

        public static void SetIsMonochrome(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMonochromeProperty, value);
        }

        /// <summary>
        /// Only an actual change of value runs OnTooggleLayoutChanged, so setting the same value
        /// again does nothing. The callback also ignores owners that are not an SfDiagram.
        /// </summary>
        public static readonly DependencyProperty ToggleLayoutProperty =
            DependencyProperty.RegisterAttached(
                "ToggleLayout",
                typeof(bool),
                typeof(SfDiagramProperties),
                new PropertyMetadata(false, OnTooggleLayoutChanged));

        public static bool GetToggleLayout(DependencyObject obj)
        {
            return (bool)obj.GetValue(ToggleLayoutProperty);
        }

        public static void SetToggleLayout(DependencyObject obj, bool value)
        {
            obj.SetValue(ToggleLayoutProperty, value);
        }

        private static void OnTooggleLayoutChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is SfDiagram diagram)
            {
                bool tooggle = (bool)args.NewValue;
                // DefaultLayout holds the layout to restore, and the as-cast yields null when
                // nothing has been saved yet.
                var currentLayout = diagram.GetValue(DefaultLayoutProperty) as DirectedTreeLayout;
                if (tooggle)
                {
                    // The current layout is saved only once, so repeated on/off cycles keep
                    // restoring the first one. Example: with Layout L1 and AlternativeLayout L2,
                    // switching on saves L1 and shows L2. Switching off shows L1, and switching on
                    // again leaves L1 saved and shows L2.
                    if (currentLayout == null)
                    {
                        if (diagram.LayoutManager.Layout != null)
                        {
                            diagram.SetValue(DefaultLayoutProperty, diagram.LayoutManager.Layout);
                        }
                    }
                    // AlternativeLayout must be set before toggling on. If it is unset, Layout
                    // becomes null, the re-run below is skipped and only the fit step runs.
                    diagram.LayoutManager.Layout = diagram.GetValue(AlternativeLayoutProperty) as DirectedTreeLayout;
                }
                else
                {
                    // Restores the saved layout. If none was saved, Layout is cleared to null.
                    diagram.LayoutManager.Layout = currentLayout;
                }
                diagram.LayoutManager.Layout?.UpdateLayout();
                ExecuteFitToPage(diagram);
            }
        }

        public static DirectedTreeLayout GetDefaultLayout(DependencyObject obj)
        {
            return (DirectedTreeLayout)obj.GetValue(DefaultLayoutProperty);
        }

        public static void SetDefaultLayout(DependencyObject obj, DirectedTreeLayout value)
        {
            obj.SetValue(DefaultLayoutProperty, value);
        }

        public static DirectedTreeLayout GetAlternativeLayout(DependencyObject obj)
        {
            return (DirectedTreeLayout)obj.GetValue(AlternativeLayoutProperty);
        }

        public static void SetAlternativeLayout(DependencyObject obj, DirectedTreeLayout value)
        {
            obj.SetValue(AlternativeLayoutProperty, value);
        }

        public static readonly DependencyProperty DefaultLayoutProperty =
            DependencyProperty.RegisterAttached(
                "DefaultLayout",
                typeof(DirectedTreeLayout),
                typeof(SfDiagramProperties),
                new PropertyMetadata(null));

        public static readonly DependencyProperty AlternativeLayoutProperty =
            DependencyProperty.RegisterAttached(
                "AlternativeLayout",
                typeof(DirectedTreeLayout),
                typeof(SfDiagramProperties),
                new PropertyMetadata(null));


        /// <summary>
        /// Runs only when the diagram's Info is an IGraphInfo; otherwise nothing happens. It first
        /// zooms with ZoomTo 100 and ZoomFactor 3. It then schedules fit-to-page through
        /// InvokeOnDispatcher with a delay of 10 under the key FitToPageAfterZoom, so the fit does
        /// not run inside the same call as the zoom. CanZoomIn lets the fit enlarge the view as
        /// well as shrink it.
        /// </summary>
        private static void ExecuteFitToPage(SfDiagram diagram)
        {
            object info = diagram.Info;
            if (info is IGraphInfo graphInfo)
            {
                graphInfo.Commands.Zoom.Execute(new ZoomPositionParameter()
                {
                    ZoomCommand = ZoomCommand.Zoom,
                    ZoomTo = 100,
                    ZoomFactor = 3,
                });

                Garnodex.Helpers.InvokeOnDispatcher.InvokeAfterDelay("FitToPageAfterZoom", 10, () =>
                {
                    graphInfo.Commands.FitToPage.Execute(new FitToPageParameter()
                    {
                        CanZoomIn = true,
                        Margin = new Thickness(1),
                        Region = Region.Content,
                        FitToPage = FitToPage.FitToPage,
                    });
                });
            }
        }

        /// <summary>
        /// The RelayCommand is the property's default value, so one instance serves every diagram
        /// that has not set its own. It fits whichever SfDiagram arrives as the command parameter,
        /// and its CanExecute always returns true.
        /// </summary>
        public static readonly DependencyProperty FitToPageCommandProperty =
            DependencyProperty.RegisterAttached("FitToPageCommand", typeof(ICommand), typeof(SfDiagramProperties),
                new PropertyMetadata(new RelayCommand<SfDiagram>((SfDiagram d) =>
                {
                    ExecuteFitToPage(d);
                },
                (SfDiagram d) =>
                {
                    return true;
                })));

        public static ICommand GetFitToPageCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(FitToPageCommandProperty);
        }

        public static void SetFitToPageCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(FitToPageCommandProperty, value);
        }

        /// <summary>
        /// A shared default command, like FitToPageCommand, that zooms the diagram passed as
        /// parameter in by a ZoomDelta of 20.
        /// </summary>
        public static readonly DependencyProperty ZoomInCommandProperty =
            DependencyProperty.RegisterAttached("ZoomInCommand", typeof(ICommand), typeof(SfDiagramProperties),
                new PropertyMetadata(new RelayCommand<SfDiagram>((SfDiagram d) =>
                {
                    // Re-runs the layout when one is set; with LayoutManager.Layout null the
                    // zoom still runs.
                    d.LayoutManager.Layout?.UpdateLayout();
                    // When Info is not an IGraphInfo, only the layout re-run happens.
                    if (d.Info is IGraphInfo graphInfo)
                    {
                        graphInfo.Commands.Zoom.Execute(new ZoomPositionParameter()
                        {
                            ZoomCommand = ZoomCommand.ZoomIn,
                            ZoomDelta = 20,
                        });
                    }
                },
                (SfDiagram d) =>
                {
                    return true;
                })));

        public static ICommand GetZoomInCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(ZoomInCommandProperty);
        }

        public static void SetZoomInCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(ZoomInCommandProperty, value);
        }

        /// <summary>
        /// Mirrors ZoomInCommand, using ZoomCommand.ZoomOut with the same delta of 20. Its
        /// CanExecute also always returns true, so controls bound to it are never disabled by it.
        /// </summary>
        public static readonly DependencyProperty ZoomOutCommandProperty =
            DependencyProperty.RegisterAttached("ZoomOutCommand", typeof(ICommand), typeof(SfDiagramProperties),
                new PropertyMetadata(new RelayCommand<SfDiagram>((SfDiagram d) =>
                {
                    // As in ZoomIn, the layout is re-run only when one is set.
                    d.LayoutManager.Layout?.UpdateLayout();
                    if (d.Info is IGraphInfo graphInfo)
                    {
                        graphInfo.Commands.Zoom.Execute(new ZoomPositionParameter()
                        {
                            ZoomCommand = ZoomCommand.ZoomOut,
                            ZoomDelta = 20,
                        });
                    }
                },
                    (SfDiagram d) =>
                    {
                        return true;
                    })
                ));

        public static ICommand GetZoomOutCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(ZoomOutCommandProperty);
        }

        public static void SetZoomOutCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(ZoomOutCommandProperty, value);
        }

    }
}
