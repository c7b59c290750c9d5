/*
 * Backs the naming-format dialog: it loads the saved format for the object's type plus Token,
 * lists the variables that can be inserted and keeps a preview of the resulting name. Assigning
 * NameGeneration, Object or AdditionalFields calls Update, while changes to Format, Extension or
 * Token only schedule a new preview. Only closing with OK writes Format back, under the same
 * settings key it was loaded from.
 */
using System;
using System.Linq;
using Garnodex.Helpers;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Helpers.Attributes;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Garnodex.Base.GUI.Resources;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.NameGeneration
{
  public class NameGenerationConfigDialogVm : DialogViewModelBase
  {
    private INameGeneration _NameGeneration;

    private object _Object;
    public INameGeneration NameGeneration
    {
      get
      {
        return _NameGeneration;
      }
      set
      {
        _NameGeneration = value;
        Update();
      }
    }

    public object Object
    {
      get
      {
        return _Object;
      }
      set
      {
        RaiseAndSetIfChanged(ref _Object, value);
        Update();
      }
    }

    /// <summary>
    /// Caller-supplied variables for this dialog only; they are listed and used in the preview but
    /// are not registered.
    /// </summary>
    private IEnumerable<(string VariableName, string Name, Func<object, object> Callback)> _AdditionalFields;
    private string _Extension;
    private string _Token;
    private string _Preview;
    private ObservableCollection<INameFieldDisplayInfo> _PossibleFields;

    /// <summary>
    /// Returns early until both Object and NameGeneration are set, so earlier assignments only
    /// store their values. Setting Format here also schedules a preview.
    /// </summary>
    protected override void DoUpdate()
    {
      base.DoUpdate();
      if (Object == null || NameGeneration == null)
      {
        return;
      }

      var typeName = Object.GetType().FullName + Token;
      var f = LxApp.Instance.Settings.GetValue<string>(Constants.NameGenerationFormatSettingsId, typeName);
      Format = string.IsNullOrWhiteSpace(f) ? NameGenerator.GetDefaultFormat(Object) : f;

      // The list is cleared first so repeated updates do not duplicate entries. Caller-supplied
      // fields follow the registered ones as temporary entries.
      PossibleFields.Clear();
      foreach (var pf in NameGeneration.GetFieldInfo(Object))
      {
        PossibleFields.Add(pf);
      }

      if(AdditionalFields != null)
      {
        foreach(var add in AdditionalFields)
        {
          PossibleFields.Add(new TemporaryNameFieldDisplayInfo() { VariableName = add.VariableName, DisplayName = add.Name });
        }
      }
    }

    public NameGenerationConfigDialogVm()
    {
      Title = BaseGUIRes.NameGenerationDialogTitle;
    }

    public IEnumerable<(string VariableName, string Name, Func<object, object> Callback)> AdditionalFields
    {
      get
      {
        return _AdditionalFields;

      }
      set
      {
        _AdditionalFields = value;
        Update();
      }
    }

    public string Extension
    {
      get
      {
        return _Extension;

      }
      set
      {
        _Extension = value;
        UpdatePreview();
      }
    }

    /// <summary>
    /// A new Token does not reload Format from its key; that happens on the next Update.
    /// </summary>
    public string Token
    {
      get
      {
        return _Token;

      }
      set
      {
        _Token = value;
      UpdatePreview();
      }
    }

    /// <summary>
    /// Queues the work under the fixed key 'UpdateFormatPreview' with a delay of 250. Preview is
    /// cleared first, so a failing generation leaves it empty rather than stale. Passing Format
    /// means GenerateName skips its settings lookup, and Extension falls back to 'pdf'.
    /// </summary>
    private void UpdatePreview()
    {
      InvokeOnDispatcher.InvokeAfterDelay("UpdateFormatPreview", 250, () =>
      {
        Preview = null;
        if (Object == null || Format == null || NameGeneration == null)
          {
            return;
          }

          try
          {
            Preview = NameGeneration.GenerateName(Object, Extension ?? "pdf", Format, AdditionalFields?.Select(a => (a.VariableName, a.Callback)), Token);
          }
          catch (Exception)
          {
            // ignore exceptions, only important for displaying the result
          }
      });
    }

    

    public string Preview
    {
      get
      {
        return _Preview;
      }

      set
      {
        RaiseAndSetIfChanged(ref _Preview, value);
      }
    }

    /// <summary>
    /// Created once and afterwards only cleared and refilled, so a bound view keeps the same
    /// instance.
    /// </summary>
    public ObservableCollection<INameFieldDisplayInfo> PossibleFields
    {
      get
      {
        if (_PossibleFields == null)
          _PossibleFields = new ObservableCollection<INameFieldDisplayInfo>();
        return _PossibleFields;
      }
    }

    private string _Format;
    public string Format
    {
      get
      {
        return _Format;
      }

      set
      {
        RaiseAndSetIfChanged(ref _Format, value);
        UpdatePreview();
      }
    }

    private int _CaretIndex;
    public int CaretIndex
    {
      get
      {
        return _CaretIndex;
      }

      set
      {
        RaiseAndSetIfChanged(ref _CaretIndex, value);
      }
    }


    private GalaSoft.MvvmLight.Command.RelayCommand _ResetFormatCommand;
    /// <summary>
    /// Only changes Format; the default is saved only if the dialog then closes with OK.
    /// </summary>
    public GalaSoft.MvvmLight.Command.RelayCommand ResetFormatCommand
    {
      get
      {
        if (_ResetFormatCommand == null)
          _ResetFormatCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
         () => { Format = NameGenerator.GetDefaultFormat(Object); },
         () => { return true; });
        return _ResetFormatCommand;
      }
    }

    private GalaSoft.MvvmLight.Command.RelayCommand<INameFieldDisplayInfo> _AddCommand;
    public GalaSoft.MvvmLight.Command.RelayCommand<INameFieldDisplayInfo> AddCommand
    {
      get
      {
        if (_AddCommand == null)
          _AddCommand = new GalaSoft.MvvmLight.Command.RelayCommand<INameFieldDisplayInfo>(
              info =>
              {
                if (info == null)
                {
                  return;
                }

                // Inserts '{name} ' at the caret. For example, Format 'abc' with CaretIndex 0 and
                // variable Name gives '{Name} abc' and caret 7. At or past the end it appends
                // instead, giving 'abc{Name} ' and caret 9, just before the trailing space.
                // CaretIndex is set after Format so that it indexes the new text.
                if (CaretIndex < Format.Length)
                {
                  var add = "{" + info.VariableName + "} ";
                  var newCaret = CaretIndex + add.Length;
                  Format = Format.Insert(CaretIndex, add);
                  CaretIndex = newCaret;
                }
                else
                {
                  Format = Format + "{" + info.VariableName + "} ";
                  CaretIndex = Format.Length - 1;
                }
              },
              info => { return true; });
        return _AddCommand;
      }
    }

    private GalaSoft.MvvmLight.Command.RelayCommand _DeleteAddCaretComment;
    public GalaSoft.MvvmLight.Command.RelayCommand DeleteAddCaretComment
    {
      get
      {
        if (_DeleteAddCaretComment == null)
          _DeleteAddCaretComment = new GalaSoft.MvvmLight.Command.RelayCommand(
         () => {  },
         () => { return true; });
        return _DeleteAddCaretComment;
      }
    }

    public override double PreferredWidth
    {
      get
      {
        return 800;
      }
    }

    public override double PreferredHeight
    {
      get
      {
        return 760;
      }
    }

    /// <summary>
    /// Any option other than OK leaves the stored format untouched. OK saves under the type's full
    /// name plus Token, the key that DoUpdate and GenerateName read, and commits at once.
    /// </summary>
    public override void Close(ClosingOption closingOption)
    {
      if(closingOption == ClosingOption.OK)
      {
        var typeName = Object.GetType().FullName + Token;
        LxApp.Instance.Settings.SetValue(Constants.NameGenerationFormatSettingsId, typeName, Format);
        LxApp.Instance.Settings.CommitAll();
      }
    }
  }
}
