/*
 * Presents a validation result for display and navigation. The result is fetched through a getter
 * on every access, and its errors are wrapped as ErrorInfoViewModel items. A current error index
 * drives the error details, the position text and the previous, next and edit commands. Notifying
 * Result cascades to CurrentErrorIndex, which in turn refreshes every current-error property and
 * the commands' CanExecute state, so a Reset after a new validation updates everything bound to
 * this object.
 */
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Garnodex.ObjectUI.ViewModels
{
    public class ValidationResultViewModel : INotifyPropertyChanged, IResult
    {
        GroupViewModel BaseVm;
        Func<LxValidationResult> ValidationResultGetter;

        public ValidationResultViewModel(GroupViewModel baseVm, Func<LxValidationResult> validationResultGetter)
        {
            BaseVm = baseVm;
            ValidationResultGetter = validationResultGetter;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void NotifyPropertyChanged(String propName)
        {
            // Dependent properties are raised first, recursively, and the requested name is raised
            // last.
            switch (propName)
            {
                case "Result":
                    NotifyPropertyChanged("CurrentErrorIndex");
                    NotifyPropertyChanged("Severity");
                    NotifyPropertyChanged("IsEmpty");
                    NotifyPropertyChanged("IsSuccess");
                    NotifyPropertyChanged("Message");
                    break;

                case "CurrentErrorIndex":
                    NotifyPropertyChanged("CurrentError");
                    NotifyPropertyChanged("CurrentErrorLocation");
                    NotifyPropertyChanged("PositionString");
                    NotifyPropertyChanged("CurrentErrorMessage");
                    NotifyPropertyChanged("CurrentErrorProperty");
                    // The commands' CanExecute depends on the index, so the buttons are enabled or
                    // disabled again here.
                    PrevErrorCommand.RaiseCanExecuteChanged();
                    NextErrorCommand.RaiseCanExecuteChanged();
                    EditCommand.RaiseCanExecuteChanged();
                    break;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        public LxValidationResult Result
        {
            get
            {
                // Not cached: each read calls the getter, so a new validation result is seen
                // without rebuilding this view model.
                return ValidationResultGetter();
            }
        }

        public IEnumerable<ErrorInfoViewModel> Errors
        {
            get
            {
                // A new wrapper is created for each error on every enumeration, so wrappers from
                // two reads are not the same objects.
                foreach (var error in Result.Errors)
                    yield return new ErrorInfoViewModel(this, error);
            }
        }

        IEnumerable<IResult> IResult.Errors
        {
            get
            {
                return Errors;
            }
        }
        public void Reset()
        {
            // Bei der erneuten Validation immer an den ersten Fehler springen.
            _CurrentErrorIndex = 0;
            // Notifying Result also raises CurrentErrorIndex, so the index set directly above is
            // published even though the setter was bypassed.
            NotifyPropertyChanged("Result");
        }

        private int _CurrentErrorIndex = 0;

        public int CurrentErrorIndex
        {
            get
            {
                return _CurrentErrorIndex;
            }
            set
            {
                // There is no range check here; the Prev and Next commands keep the index between
                // 0 and the last error.
                if (value != _CurrentErrorIndex)
                {
                    _CurrentErrorIndex = value;
                    NotifyPropertyChanged("CurrentErrorIndex");
                }
            }
        }

        public ErrorInfoViewModel CurrentError
        {
            get
            {
                // An out-of-range index, which includes any index when there are no errors, gives
                // null; ElementAt builds wrappers up to the index.
                if (CurrentErrorIndex >= 0 && CurrentErrorIndex < Result.Errors.Count)
                {
                    return Errors.ElementAt(CurrentErrorIndex);
                }
                return null;
            }
        }

        public IExtendedProperty CurrentErrorProperty
        {
            get
            {
                var error = CurrentError;
                if (error == null)
                    return null;
                return error.Tag as IExtendedProperty;
            }
        }

        public GroupViewModel CurrentErrorLocation
        {
            get
            {
                var error = CurrentError;
                // The tag decides the location: for a property it is the property's Context,
                // otherwise the tag itself if it is a GroupViewModel, and otherwise null.
                var tag = error?.Tag as IExtendedProperty;
                return (tag != null) 
                    ? tag.Context
                    : error?.Tag as GroupViewModel;
            }
        }

        public string CurrentErrorMessage
        {
            get
            {
                var error = CurrentError;
                return (error == null) ? null : error.Message;
            }
        }

        public ValidationState Severity
        {
            get
            {
                return Result.Severity;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return Result.IsEmpty;
            }
        }

        public bool IsSuccess
        {
            get
            {
                return Result.IsSuccess;
            }
        }

        public string Message
        {
            get
            {
                return GetLocationAndMessages("S");
            }
        }

        public IResult Combine(IResult other)
        {
            throw new NotSupportedException();
        }

        public void SetTag(object tag)
        {
            Result.SetTag(tag);
        }

        public string GetLocationAndMessages(string format = "S", string separator = "\n")
        {
            // Returns an empty string when there are no errors; otherwise it returns one line per
            // error, joined by the separator.
            if (Errors != null && Errors.Any())
            {
                var list = new List<string>();
                foreach (var error in Result.Errors)
                {
                    list.Add(GetLocationAndMessage(error, format));
                }
                return String.Join(separator, list);
            }
            return string.Empty;
        }

        public string GetLocationAndMessage(LxErrorInfo err, string format = "S")
        {
            if (err != null)
            {
                // With a non-empty path the line is the path, a colon and the message in the given
                // format; without a path, the error's own "L" format is used.
                string path = BaseVm.GetPathTo(err.Tag, separator: "->");
                if (!String.IsNullOrEmpty(path))
                {
                    return string.Format("{0}: {1}", path, err.ToString(format));
                }
                return err.ToString("L");
            }

            return null;
        }

        public string PositionString
        {
            get
            {
                if (CurrentErrorIndex >= 0 && CurrentErrorIndex < Result.Errors.Count)
                {
                    // Example: index 1 with 3 errors gives "2 von 3"; an index out of range gives
                    // an empty string.
                    return String.Format("{0} von {1}", CurrentErrorIndex + 1, Result.Errors.Count);
                }
                return String.Empty;
            }
        }
        private ExtendedCommand _PrevErrorCommand;
        private ExtendedCommand _NextErrorCommand;
        private ExtendedCommand _EditCommand;


        public ExtendedCommand PrevErrorCommand
        {
            get
            {
                if (_PrevErrorCommand == null)
                {
                    _PrevErrorCommand = new ExtendedCommand(null, "PrevError", o => CurrentErrorIndex -= 1,
                        o => CurrentErrorIndex > 0);
                }
                return _PrevErrorCommand;
            }
        }

        public ExtendedCommand NextErrorCommand
        {
            get
            {
                if (_NextErrorCommand == null)
                {
                    // Example: with 3 errors, Next is enabled at index 0 and 1 and disabled at 2,
                    // while Prev is disabled only at 0.
                    _NextErrorCommand = new ExtendedCommand(null, "NextError", o => CurrentErrorIndex += 1,
                        o => CurrentErrorIndex < (Result.Errors.Count - 1));
                }
                return _NextErrorCommand;
            }
        }        

        public ExtendedCommand EditCommand
        {
            get
            {
                if (_EditCommand == null)
                {
                    _EditCommand = new ExtendedCommand(null, "Edit", o =>
                    {
                        // Switches the error's group into edit mode and then focuses the property,
                        // when the error is tied to one.
                        var err = CurrentErrorLocation;
                        var prop = CurrentErrorProperty;
                        if (err != null)
                        {
                            err.IsEditMode = true;
                            if (prop != null)
                            {
                                prop.Focus();
                            }
                        }
                    }, o => true);
                }
                return _EditCommand;
            }
        }
    }
}
