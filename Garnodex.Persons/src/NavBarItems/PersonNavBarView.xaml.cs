/*
 * Handles mouse input on person entries in the navigation bar and on its work menu. A right-button
 * press on an entry's header makes that entry the selected item of its owning PersonNavBarItem. A
 * left-button release on the entry that is already selected loads the matching Person object and
 * shows it in the navigation unless the current page already contains it. Any mouse-up inside the
 * work menu closes the WorkButton popup.
 */
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Persons.NavBarItems
{
    /// <summary>
    /// PersonNavBarView.xaml 的互動邏輯
    /// </summary>
    public partial class PersonNavBarView : UserControl
    {
        public PersonNavBarView()
        {
            InitializeComponent();

            // Subscribed here so that a click anywhere in the work menu closes the WorkButton
            // popup.
            WorkMenu.PreviewMouseUp += WorkButton_PreviewMouseUp;
        }

        private void PART_Header_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // On a right-button press, only selection happens; the matching release is ignored in
            // PART_Header_PreviewMouseUp.
            if (Mouse.RightButton.HasFlag(MouseButtonState.Pressed) == true)
            {
                FrameworkElement element = sender as FrameworkElement;
                if (element != null)
                {
                    PersonViewItem viewItem = element.DataContext as PersonViewItem;
                    if (viewItem.PersonNavBarItem != null)
                        viewItem.PersonNavBarItem.SelectedItem = viewItem;
                    return;
                }
            }
        }

        #region WorkMenu Events

        private void WorkButton_PreviewMouseUp(Object sender, MouseButtonEventArgs e)
        {
            if (WorkButton.IsOpen == true)
                WorkButton.IsOpen = false;
        }

        #endregion

        private void PART_Header_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Right-button releases are skipped because selection was already done on the press.
            if (e.ChangedButton == MouseButton.Right)
                return;

            FrameworkElement element = sender as FrameworkElement;

            if (element != null)
            {
                PersonViewItem viewItem = element.DataContext as PersonViewItem;
                if (viewItem != null)
                {
                    // In dialog mode a release never navigates.
                    if (viewItem.PersonNavBarItem.DialogMode == false)
                    {
                        // A release opens the entry only if it is already the selected item.
                        if (viewItem.PersonNavBarItem.SelectedItem == viewItem)
                        {
                            // The Person is looked up by Id; a null result means nothing is shown.
                            LxObject obj = LxApp.Instance.ObjectAccess.GetObject<Person>(viewItem.Id);
                            if (obj != null)
                            {
                                // Every link of the navigation chain is checked, so a missing
                                // window, tab or page stops navigation, and an object the current
                                // page already contains is not shown again.
                                if (LxApp.Instance != null && LxApp.Instance.Navigation != null && LxApp.Instance.Navigation.ActiveWindow != null && LxApp.Instance.Navigation.ActiveWindow.CurrentTab != null && LxApp.Instance.Navigation.ActiveWindow.CurrentTab.CurrentPage != null && LxApp.Instance.Navigation.ActiveWindow.CurrentTab.CurrentPage.PageContains(obj) == false)
                                    LxApp.Instance.Navigation.Show(obj, false, null);
                            }
                        }
                    }
                }
            }
        }
    }
}
