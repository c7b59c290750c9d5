/*
 * Lets a framework element accept dropped data and pass it to a bound command. Attaching turns on
 * AllowDrop and hooks DragEnter, DragLeave and Drop, and detaching undoes each of these. On enter
 * and on drop, the same search looks through the dragged data's formats for a payload that the
 * command accepts. DragEnter uses the search result to report DropEffect or None, and Drop passes
 * the found payload to the command.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
    public class DropBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// The command does two jobs: CanExecute decides which payload is acceptable, and Execute
        /// receives it. While it is null, nothing can be dropped.
        /// </summary>
        public static readonly DependencyProperty DropCommandProperty =
            DependencyProperty.Register("DropCommand", typeof(ICommand), typeof(DropBehavior), new PropertyMetadata(null));

        /// <summary>
        /// This holds a comma-separated list of format names. Each entry is compared to a format
        /// name by exact equality, with no trimming. Null lets every format be tried.
        /// </summary>
        public static readonly DependencyProperty AllowedDataTypeProperty = DependencyProperty.Register("AllowedDataTypes",
            typeof(string), typeof(DropBehavior), new PropertyMetadata(null));

        /// <summary>
        /// This effect is reported to the drag source when a payload is accepted. It defaults to
        /// Move.
        /// </summary>
        public static readonly DependencyProperty DropEffectProperty = DependencyProperty.Register("DropEffect", typeof(DragDropEffects), typeof(DropBehavior), new PropertyMetadata(DragDropEffects.Move));

        protected override void OnAttached()
        {
            base.OnAttached();
            // The element raises no drag events unless AllowDrop is true.
            AssociatedObject.AllowDrop = true;
            AssociatedObject.DragEnter += DragEnter;
            AssociatedObject.DragLeave += DragLeave;
            AssociatedObject.Drop += Drop;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.AllowDrop = false;
            AssociatedObject.DragEnter -= DragEnter;
            AssociatedObject.DragLeave -= DragLeave;
            AssociatedObject.Drop -= Drop;
        }

        public ICommand DropCommand
        {
            get => (ICommand)GetValue(DropCommandProperty);
            set => SetValue(DropCommandProperty, value);
        }

        public string AllowedDataTypes
        {
            get => (string)GetValue(AllowedDataTypeProperty);
            set => SetValue(AllowedDataTypeProperty, value);
        }

        public DragDropEffects DropEffect
        {
            get => (DragDropEffects)GetValue(DropEffectProperty);
            set => SetValue(DropEffectProperty, value);
        }

        /// <summary>
        /// This calls the same search that Drop uses, so the effect shown on enter matches what a
        /// drop would deliver.
        /// </summary>
        private bool canDropData(IDataObject dataObject)
        {
            if (getData(dataObject) != null)
                return true;

            return false;
        }

        /// <summary>
        /// Formats are tried in the order GetFormats(true) returns them, which includes formats the
        /// data can be converted to. The first payload that CanExecute accepts is returned. A
        /// payload that comes back null counts as no match, even if the command would accept it.
        /// </summary>
        private object getData(IDataObject dataObject)
        {
            var dropCommand = DropCommand;

            if (dropCommand == null)
                return null;

            // For example, "FileDrop,Text" splits into "FileDrop" and "Text". "FileDrop, Text"
            // would split into "FileDrop" and " Text", and " Text" equals no format named "Text".
            var allowedDataTypes = AllowedDataTypes?.Split(',');
            var allDataFormats = dataObject.GetFormats(true);

            // Allow any data type to be dropped onto the element

            if (allowedDataTypes == null)
            {
                foreach (var dataFormat in allDataFormats)
                {
                    var dataObj = dataObject.GetData(dataFormat);

                    if (dropCommand.CanExecute(dataObj))
                        return dataObj;
                }
            }
            else
            {
                foreach (var dataFormat in allDataFormats)
                {
                    if (allowedDataTypes.Any(a => a == dataFormat))
                    {
                        var dataObj = dataObject.GetData(dataFormat);

                        if (dropCommand.CanExecute(dataObj))
                            return dataObj;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The search runs again on the dropped data rather than reusing the DragEnter result. The
        /// event is marked handled even when no payload matched.
        /// </summary>
        private void Drop(object sender, DragEventArgs e)
        {
            var dropCommand = DropCommand;

            if (dropCommand == null)
                return;

            var data = getData(e.Data);

            if (data != null)
                dropCommand.Execute(data);

            e.Handled = true;
        }

        private void DragLeave(object sender, DragEventArgs e)
        {
            // This resets the effect to None once the pointer leaves the element.
            SetDropEffect(false, e);
            e.Handled = true;
        }

        private void SetDropEffect(bool active, DragEventArgs e)
        {
            e.Effects = active ? DropEffect : DragDropEffects.None;
        }

        private void DragEnter(object sender, DragEventArgs e)
        {
            SetDropEffect(canDropData(e.Data), e);
            e.Handled = true;
        }
    }
}
