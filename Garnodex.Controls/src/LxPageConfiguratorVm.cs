/*
 * Backs a page-configuration designer by flattening three groups into the inherited PrintElements
 * list: a PageConfiguration's layout items, its vertical or horizontal content element, and its
 * own configuration items. PrintOrder chooses the order of those groups. LockedIndex maps that
 * order to the list positions that may be selected or moved. ConvertIndex maps a list position to
 * the matching PageConfigurationItems position, so each move is applied to both collections alike.
 * Setting PageConfiguration, PrintOrder or the paper size rebuilds the list, and Close unlocks the
 * layout and commits or rolls back the configuration.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Controls
{
  public class LxPageConfiguratorVm : LxBaseDesigner, ISiteConfiguration
  {
    private LxObject _LxObject;
    /// <summary>
    /// Shared by all instances and filled on the first read of ConverterPath.
    /// </summary>
    private static string _ConverterPath;
    private PageConfiguration _PageConfiguration;
    private NameValueCollection _AdditionalInfo;

    public LxObject LxObject
    {
      get
      {
        return this._LxObject;
      }
      set
      {
        this._LxObject = value;
        this.OnPropertyChanged("LxObject");
      }
    }

    public static string ConverterPath
    {
      get
      {
        if (string.IsNullOrWhiteSpace(LxPageConfiguratorVm._ConverterPath))
          LxPageConfiguratorVm._ConverterPath = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.ImageConverter.exe");
        return LxPageConfiguratorVm._ConverterPath;
      }
    }
    
    /// <summary>
    /// True when the selected paper size's name contains "(quer)"; SetUpContent then picks the
    /// horizontal content element.
    /// </summary>
    public bool IsHorizontal => this.SelectedPaperSize.Name.Contains("(quer)");

    public PageConfiguration PageConfiguration
    {
      get
      {
        return this._PageConfiguration;
      }
      set
      {
        this._PageConfiguration = value;
        this.OnPropertyChanged("PageConfiguration");
        // PrintOrder is read through PageConfiguration, so it changes with it; UpdateElements then
        // rebuilds PrintElements for the new configuration.
        this.OnPropertyChanged("PrintOrder");
        this.UpdateElements();
      }
    }

    public PrintOrder PrintOrder
    {
      get
      {
        // With no configuration, ConfigContentLayout is reported; the setter still notifies and
        // rebuilds, and the rebuild then only clears PrintElements.
        return this.PageConfiguration == null ? PrintOrder.ConfigContentLayout : this.PageConfiguration.PrintOrder;
      }
      set
      {
        if (this.PageConfiguration != null)
          this.PageConfiguration.PrintOrder = value;
        this.OnPropertyChanged("PrintOrder");
        this.UpdateElements();
      }
    }

    public NameValueCollection AdditionalInfo
    {
      get
      {
        return this._AdditionalInfo;
      }
      set
      {
        this._AdditionalInfo = value;
        this.OnPropertyChanged("AdditionalInfo");
      }
    }

    /// <summary>
    /// This is the collection that moves and deletions keep in step with PrintElements.
    /// </summary>
    public LxCollection<PrintElement> PageConfigurationItems => this.PageConfiguration?.Items.SubObject.VerticalItems;

    public LxCollection<PrintElement> LayoutItems => this.PageConfiguration?.Layout?.RegularPage.SubObject.VerticalItems;

    /// <summary>
    /// An element counts as content when its Control's BaseControl has no value; layout items added
    /// by SetUpLayout have it set to true.
    /// </summary>
    public bool ContentSelected => this.SelectedPrintElement != null && !this.SelectedPrintElement.Control.BaseControl.HasValue;

    public LxPageConfiguratorVm()
      : base(new bool?())
    {
      this.Title = ControlResource.PageConfigurationTitle;
    }

    public void SetContentImage(string imagePath)
    {
      // Replaces any earlier AdditionalInfo, so only this one key is kept.
      this.AdditionalInfo = new NameValueCollection();
      this.AdditionalInfo["ContentImagePath"] = imagePath;
    }

    private void SetUpLayout()
    {
      if (this.PageConfiguration.Layout == null)
        return;
      // Items are locked on the layout itself here and unlocked again in Close.
      this.PageConfiguration.Layout.SetLockOnLayoutItems(true);
      foreach (PrintElement layoutItem in this.LayoutItems)
      {
        PrintElement layout = layoutItem;
        // Only layout items whose control has BaseControl true are shown; GetValueOrDefault makes
        // a null value count as false.
        if (layout.Control != null && layout.Control.BaseControl.GetValueOrDefault())
        {
          layout.Lock = true;
          this.PrintElements.Add(layout);
        }
      }
    }

    private void SetUpContent()
    {
      // Without vertical content nothing is added, in either paper orientation.
      if (this.PageConfiguration.VerticalContent.Null)
        return;
      PrintElement sub = this.IsHorizontal ? this.PageConfiguration.HorizontalContent.SubObject : this.PageConfiguration.VerticalContent.SubObject;
      // The content element is stretched to the full paper size on each rebuild, which is why a
      // paper size change triggers UpdateElements.
      sub.Width = this.PaperWidth;
      sub.Height = this.PaperHeight;
      this.PrintElements.Add(sub);
    }

    private void SetUpConfig()
    {
      List<PrintElement> printElementList = new List<PrintElement>();
      if (!this.PageConfiguration.Items.Null)
      {
        foreach (PrintElement pageConfigurationItem in this.PageConfigurationItems)
        {
          // Items without a Control are not shown and are removed from the configuration
          // afterwards; removal waits until the loop ends because the collection is being
          // enumerated.
          if (pageConfigurationItem.Control != null)
            this.PrintElements.Add(pageConfigurationItem);
          else
            printElementList.Add(pageConfigurationItem);
        }
      }
      if (printElementList.Count <= 0)
        return;
      foreach (PrintElement printElement in printElementList)
        this.PageConfigurationItems.Remove(printElement);
    }

    private void UpdateElements()
    {
      this.PrintElements.Clear();
      // Without a configuration the list stays empty.
      if (this.PageConfiguration == null)
        return;
      // Each case fixes which group comes first in PrintElements; e.g. ConfigContentLayout adds
      // layout, then content, then config, so with 2 layout and 3 config items the config items
      // occupy indices 3 to 5. LockedIndex and ConvertIndex encode these same positions, so a
      // change here must be matched there.
      switch (this.PageConfiguration.PrintOrder)
      {
        case PrintOrder.LayoutContentConfig:
          this.SetUpContent();
          this.SetUpConfig();
          this.SetUpLayout();
          break;
        case PrintOrder.LayoutConfigContent:
          this.SetUpContent();
          this.SetUpLayout();
          this.SetUpConfig();
          break;
        case PrintOrder.ContentLayoutConfig:
          this.SetUpConfig();
          this.SetUpContent();
          this.SetUpLayout();
          break;
        case PrintOrder.ConfigLayoutContent:
          this.SetUpConfig();
          this.SetUpLayout();
          this.SetUpContent();
          break;
        case PrintOrder.ConfigContentLayout:
          this.SetUpLayout();
          this.SetUpContent();
          this.SetUpConfig();
          break;
        case PrintOrder.ContentConfigLayout:
          this.SetUpLayout();
          this.SetUpConfig();
          this.SetUpContent();
          break;
      }
      // The first element is selected; if SelectedIndex then points at a locked position, the
      // selection moves on to the next unlocked one when there is one.
      this.SelectedPrintElement = this.PrintElements.FirstOrDefault<PrintElement>();
      int resindex;
      if (!this.LockedIndex(this.SelectedIndex) || !this.GetNextIndex(this.SelectedIndex, out resindex))
        return;
      this.SelectedPrintElement = this.PrintElements[resindex];
    }

    /// <summary>
    /// Reports whether a PrintElements position lies outside the configuration items. With
    /// contentLocked false the content element counts as free, so Next and Previous can land on it;
    /// with true it counts as locked, so move commands only target configuration slots. Unknown
    /// orders lock nothing.
    /// </summary>
    private bool LockedIndex(int index, bool contentLocked = false)
    {
      switch (this.PrintOrder)
      {
        case PrintOrder.ContentLayoutConfig:
        case PrintOrder.ConfigLayoutContent:
          // Config items come first here, at 0 to Count-1, so every other position is locked and
          // the content element is never reachable.
          return index < 0 || index >= this.PageConfigurationItems.Count;
        case PrintOrder.LayoutContentConfig:
          // Example: with 3 config items and contentLocked false, indexes 0 to 3 are not locked, 4
          // and above are.
          return index >= this.PageConfigurationItems.Count + 1 || index <= (contentLocked ? 0 : -1);
        case PrintOrder.LayoutConfigContent:
          // Content sits at 0 and layout at 1 to LayoutItems.Count; only that layout range, plus 0
          // when contentLocked, is locked, so any higher index is free.
          return index >= (contentLocked ? 0 : 1) && index <= this.LayoutItems.Count;
        case PrintOrder.ConfigContentLayout:
          // Layout occupies 0 to LayoutItems.Count-1 and content the next index, which is locked
          // only when contentLocked is true.
          return index < ((contentLocked ? 1 : 0) + this.LayoutItems.Count);
        case PrintOrder.ContentConfigLayout:
          // E.g. with 2 layout items and 6 elements, indices 0 and 1 are locked; index 5, the
          // content, is locked only when contentLocked is true.
          return index < this.LayoutItems.Count || index >= this.PrintElements.Count - (contentLocked ? 1 : 0);
        default:
          return false;
      }
    }

    /// <summary>
    /// Walks forward from curindex, never testing curindex itself, and returns true with the first
    /// unlocked index after it. E.g. ConfigContentLayout with 2 layout items and 6 elements,
    /// starting from 0 with contentLocked: 1 and 2 are locked, so 3 is returned. When nothing is
    /// found it returns false, with resindex left at the last index tested.
    /// </summary>
    private bool GetNextIndex(int curindex, out int resindex, bool contentLocked = false)
    {
      resindex = curindex;
      if (curindex >= this.PrintElements.Count)
        return false;
      bool resul;
      for (resul = false; !resul && resindex + 1 < this.PrintElements.Count; resul = !this.LockedIndex(resindex, contentLocked))
        resindex++;
      if (resindex >= this.PrintElements.Count)
        return false;
      return resul;
    }

    /// <summary>
    /// Counterpart of GetNextIndex that walks backward toward 0, again skipping curindex itself; a
    /// curindex of 0 or less gives false at once.
    /// </summary>
    private bool GetPreviousIndex(int curindex, out int resindex, bool contentLocked = false)
    {
      resindex = curindex;
      if (curindex <= 0)
        return false;
      bool resul;
      for (resul = false; !resul &&0 < resindex; resul = !this.LockedIndex(resindex, contentLocked))
        resindex--;
      if (resindex < 0)
        return false;
      return resul;
    }

    /// <summary>
    /// Clamps into 0 to PageConfigurationItems.Count-1; with no items the result is -1.
    /// </summary>
    private void CheckIndex(ref int index)
    {
      index = index < 0 ?0 : index;
      index = index >= this.PageConfigurationItems.Count ? this.PageConfigurationItems.Count - 1 : index;
    }

    /// <summary>
    /// Turns a PrintElements index into a PageConfigurationItems index by subtracting the number of
    /// elements before the config group in the current order, then clamping. E.g.
    /// LayoutConfigContent with 2 layout items: element 4 becomes 4-3 = 1. It returns false for an
    /// unknown order, and callers then skip the second move.
    /// </summary>
    private bool ConvertIndex(ref int index)
    {
      switch (this.PrintOrder)
      {
        case PrintOrder.LayoutContentConfig:
          --index;
          this.CheckIndex(ref index);
          return true;
        case PrintOrder.ContentConfigLayout:
          index -= this.LayoutItems.Count;
          this.CheckIndex(ref index);
          return true;
        case PrintOrder.ContentLayoutConfig:
        case PrintOrder.ConfigLayoutContent:
          this.CheckIndex(ref index);
          return true;
        case PrintOrder.ConfigContentLayout:
        case PrintOrder.LayoutConfigContent:
          index -= 1 + this.LayoutItems.Count;
          this.CheckIndex(ref index);
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Which moves are possible depends on the selected position, so all four move commands are
    /// re-evaluated after each move or selection step.
    /// </summary>
    private void RaiseAllCommandChanged()
    {
      this.MoveBottomCommand.RaiseCanExecuteChanged();
      this.MoveDownCommand.RaiseCanExecuteChanged();
      this.MoveTopCommand.RaiseCanExecuteChanged();
      this.MoveUpCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Bottom is the lowest config position. The move needs at least two config items, a selection
    /// that maps to a config index above 0, and a free slot after index 0.
    /// </summary>
    protected override bool CanExecuteMoveBottomCommand()
    {
      if (this.PageConfigurationItems.Count <= 1)
        return false;
      int index1 = this.SelectedIndex;
      int index2 = 0;
      int resindex;
      return this.ConvertIndex(ref index1) && this.ConvertIndex(ref index2) && index1 > index2 && this.GetNextIndex(0, out resindex, true);
    }

    /// <summary>
    /// Down moves toward lower list indices, so it needs a free config slot before the selection.
    /// </summary>
    protected override bool CanExecuteMoveDownCommand()
    {
      if (this.PageConfigurationItems.Count <= 1)
        return false;
      int resindex;
      return this.GetPreviousIndex(this.SelectedIndex, out resindex, true);
    }

    /// <summary>
    /// Top is the highest config position: index2 is the last element, mapped and clamped to the
    /// last config index, so the selection must map below it.
    /// </summary>
    protected override bool CanExecuteMoveTopCommand()
    {
      if (this.PageConfigurationItems.Count <= 1)
        return false;
      int index1 = this.SelectedIndex;
      int index2 = this.PrintElements.Count - 1;
      int resindex;
      return this.ConvertIndex(ref index1) && this.ConvertIndex(ref index2) && index1 < index2 && this.GetPreviousIndex(this.PrintElements.Count - 1, out resindex, true);
    }

    protected override bool CanExecuteMoveUpCommand()
    {
      if (this.PageConfigurationItems.Count <= 1)
        return false;
      int resindex;
      return this.GetNextIndex(this.SelectedIndex, out resindex, true);
    }

    /// <summary>
    /// Navigation passes contentLocked false, so the content element can be selected but never
    /// moved.
    /// </summary>
    protected override bool CanExecuteNextItemCommand()
    {
      int resindex;
      return this.GetNextIndex(this.SelectedIndex, out resindex);
    }

    protected override bool CanExecutePreviousItemCommand()
    {
      int resindex;
      return this.GetPreviousIndex(this.SelectedIndex, out resindex);
    }

    protected override void ExecuteMoveBottomCommand()
    {
      int num1 = this.SelectedIndex;
      int curindex = 0;
      int resindex;
      switch (this.PrintOrder)
      {
        case PrintOrder.ContentLayoutConfig:
        case PrintOrder.ConfigLayoutContent:
          // GetNextIndex skips its start index, so starting at -1 lets index 0, where config items
          // begin in these orders, become the target.
          curindex = -1;
          break;
      }
      if (this.GetNextIndex(curindex, out resindex, true))
      {
        // Both lists are moved with matching indices, so PageConfigurationItems keeps the order
        // shown in PrintElements.
        this.PrintElements.Move(num1, resindex);
        if (this.ConvertIndex(ref num1) && this.ConvertIndex(ref resindex))
          this.PageConfigurationItems.Move(num1, resindex);
      }
      this.RaiseAllCommandChanged();
    }

    protected override void ExecuteMoveDownCommand()
    {
      int oldIndex = this.SelectedIndex;
      int resindex;
      if (this.GetPreviousIndex(oldIndex, out resindex, true))
      {
        this.PrintElements.Move(oldIndex, resindex);
        if (this.ConvertIndex(ref oldIndex) && this.ConvertIndex(ref resindex))
          this.PageConfigurationItems.Move(oldIndex, resindex);
      }
      this.RaiseAllCommandChanged();
    }

    protected override void ExecuteMoveTopCommand()
    {
      int oldIndex = this.SelectedIndex;
      int curindex = this.PrintElements.Count - 1;
      int resindex;
      switch (this.PrintOrder)
      {
        case PrintOrder.ConfigLayoutContent:
        case PrintOrder.LayoutConfigContent:
        case PrintOrder.ContentLayoutConfig:
        case PrintOrder.ConfigContentLayout:
          // Starting at Count makes the last element a candidate; in the other orders the search
          // begins below it.
          curindex = this.PrintElements.Count;
          break;
      }
      if (this.GetPreviousIndex(curindex, out resindex, true))
      {
        this.PrintElements.Move(oldIndex, resindex);
        if (this.ConvertIndex(ref oldIndex) && this.ConvertIndex(ref resindex))
          this.PageConfigurationItems.Move(oldIndex, resindex);
      }
      this.RaiseAllCommandChanged();
    }

    protected override void ExecuteMoveUpCommand()
    {
      int oldIndex = this.SelectedIndex;
      int resindex;
      if (this.GetNextIndex(oldIndex, out resindex, true))
      {
        this.PrintElements.Move(oldIndex, resindex);
        if (this.ConvertIndex(ref oldIndex) && this.ConvertIndex(ref resindex))
          this.PageConfigurationItems.Move(oldIndex, resindex);
      }
      this.RaiseAllCommandChanged();
    }

    protected override void ExecuteNextItemCommand()
    {
      int resindex;
      if (this.GetNextIndex(this.SelectedIndex, out resindex))
        this.SelectedPrintElement = this.PrintElements[resindex];
      this.RaiseAllCommandChanged();
    }

    protected override void ExecutePreviousItemCommand()
    {
      int resindex;
      if (this.GetPreviousIndex(this.SelectedIndex, out resindex))
        this.SelectedPrintElement = this.PrintElements[resindex];
      this.RaiseAllCommandChanged();
    }

    /// <summary>
    /// Newly added elements are stored in the configuration items list.
    /// </summary>
    protected override void AddToObjectCollection(PrintElement element)
    {
      this.PageConfigurationItems.Add(element);
    }

    public override bool CanClose(DialogViewModelBase.ClosingOption closingOption, bool interactionPossible)
    {
      return base.CanClose(closingOption, interactionPossible);
    }

    /// <summary>
    /// Nothing happens without a configuration. Layout is captured before Rollback or Commit and
    /// assigned back afterwards, so the configuration ends up with the layout object used in the
    /// dialog. Closing options other than NoSave and Save neither commit nor roll back.
    /// </summary>
    public override void Close(DialogViewModelBase.ClosingOption closingOption)
    {
      if (this.PageConfiguration == null)
        return;
      this.PageConfiguration?.Layout?.SetLockOnLayoutItems(false);
      Layout layout = this.PageConfiguration.Layout;
      switch (closingOption)
      {
        case DialogViewModelBase.ClosingOption.NoSave:
          LxApp.Instance.ObjectAccess.Rollback(this.PageConfiguration);
          break;
        case DialogViewModelBase.ClosingOption.Save:
          LxApp.Instance.ObjectAccess.Commit(this.PageConfiguration);
          break;
      }
      this.PageConfiguration.Layout = layout;
      // Both content elements get LockResize whichever closing option was used.
      this.PageConfiguration.VerticalContent.SubObject.LockResize = true;
      this.PageConfiguration.HorizontalContent.SubObject.LockResize = true;
    }

    protected override void UpdateSelectedPrintElement()
    {
      base.UpdateSelectedPrintElement();
      // ContentSelected and the delete command's availability both depend on the selection.
      this.OnPropertyChanged("ContentSelected");
      this.DeleteCommand.RaiseCanExecuteChanged();
    }
    
    /// <summary>
    /// Delete runs the delete command only when it can execute; handled reports whether it ran,
    /// while the return value is always true.
    /// </summary>
    public override bool OnKeyUp(Key key, out bool handled)
    {
      handled = false;
      if (key == Key.Delete && this.DeleteCommand.CanExecute(null))
      {
        handled = true;
        this.DeleteCommand.Execute(null);
      }
      return true;
    }

    public override double PreferredHeight => 600.0;

    public override double PreferredWidth => 800.0;

    protected override void OnPaperSzieChanged()
    {
      // Paper size affects the content element's size and orientation, so the list is rebuilt.
      this.UpdateElements();
    }
    private RelayCommand _DeleteCommand;

    /// <summary>
    /// Created on first access. It deletes only elements found in PageConfigurationItems: it asks
    /// for confirmation, showing the control name and the element name or a placeholder when that
    /// is blank, then removes the element from both lists and selects the first remaining one. It
    /// cannot run without a selection or when the selection's id is the content id.
    /// </summary>
    public RelayCommand DeleteCommand => this._DeleteCommand ?? (this._DeleteCommand = new RelayCommand((() =>
      {
        PrintElement printElement = this.SelectedPrintElement;
        if (!this.PageConfigurationItems.Contains(printElement))
          return;
        string str1 = ControlResource.EmptyName;
        if (printElement != null && !string.IsNullOrWhiteSpace(printElement.Name))
          str1 = printElement.Name;
        if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ControlResource.MessageDeleteP2, printElement.Control.Name, str1), ControlResource.DeleteCaption, MessageBoxButton.YesNo, LxMessageBoxImage.WarningBox) != MessageBoxResult.Yes)
          return;
        this.PrintElements.Remove(printElement);
        this.PageConfigurationItems.Remove(printElement);
        this.SelectedPrintElement = this.PrintElements.FirstOrDefault<PrintElement>();
      }), (() => this.SelectedPrintElement != null && this.SelectedPrintElement.PrintElementId != GarnodexBaseConsts.PageConfigurationContentId)));

    /// <summary>
    /// Runs the external converter with the source file and a fresh temp PNG path. A returned text
    /// of "Success" yields that path; any other text becomes the message of a thrown Exception.
    /// </summary>
    public string ConvertXpsFirstPageToImage(string file)
    {
      string tempFileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "png");
      string conv = ApplicationStarter.StartNoShell(LxPageConfiguratorVm.ConverterPath, new[]
      {
        file,
        tempFileName
      });
      if (conv == "Success")
        return tempFileName;
      throw new Exception(conv);
    }

    /// <summary>
    /// Unknown modes fall back to the A4 vertical name; if no entry in PaperSizes has the resolved
    /// name, the selection stays as it was.
    /// </summary>
    public void SetPageSize(PaperSizeModes paperSizeModes)
    {
      string name;
      switch (paperSizeModes)
      {
        case PaperSizeModes.Horizontal:
          name = ControlResource.PaperSizeA4Horizontal;
          break;
        case PaperSizeModes.HorizontalA3:
          name = ControlResource.PaperSizeA3Horizontal;
          break;
        case PaperSizeModes.VerticalA3:
          name = ControlResource.PaperSizeA3Vertical;
          break;
        default:
          name = ControlResource.PaperSizeA4Vertical;
          break;
      }
      if (!this.PaperSizes.Any<LxPageConfiguratorVm.PaperSizeHelper>(a => a.Name == name))
        return;
      this.SelectedPaperSize = this.PaperSizes.Where<LxPageConfiguratorVm.PaperSizeHelper>(a => a.Name == name).FirstOrDefault<LxPageConfiguratorVm.PaperSizeHelper>();
    }
  }
}
