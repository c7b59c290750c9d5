/*
 * Defines a content control whose template button shows the item's Content and, when clicked, runs
 * Command with the DataContext as parameter. The button is looked up on Loaded and its Click
 * handler removed on Unloaded. The command's CanExecuteChanged keeps the button's IsEnabled in
 * step.
 */
namespace Garnodex.Controls
{
  using System;
  using System.Data.OleDb;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Input;


  using Garnodex.Infrastructure;

  [TemplatePart(Name = "PART_Button", Type = typeof(Button))]
  public class MultiButtonItem : ContentControl
  {
    #region Private fields


    private Button _PART_Button;

    private ICommand _OldCommand;

    #endregion Private fields

    #region Public Properties

    #region Command

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(MultiButtonItem),
        new PropertyMetadata(null, OnCommandChanged));

    public ICommand Command
    {
      get { return (ICommand)GetValue(CommandProperty); }
      set { SetValue(CommandProperty, value); }
    }

    /// <summary>
    /// Runs on every Command change, including a change to null, so the previous command's
    /// subscription is dropped.
    /// </summary>
    private static void OnCommandChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      MultiButtonItem item = obj as MultiButtonItem;
      if (item != null)
        item.updateCommand();
    }

    /// <summary>
    /// _OldCommand remembers the subscribed command so it can be unhooked later; it is replaced
    /// only when the new Command is non-null.
    /// </summary>
    protected void updateCommand()
    {
      if (_OldCommand != null)
        _OldCommand.CanExecuteChanged -= this.Command_CanExecuteChanged;

      if (Command != null)
      {
        this.Command.CanExecuteChanged += this.Command_CanExecuteChanged;
        _OldCommand = Command;
      }
    }

    /// <summary>
    /// Does nothing until Loaded has found the button, so IsEnabled is refreshed only by
    /// CanExecuteChanged raised after that.
    /// </summary>
    private void Command_CanExecuteChanged(object sender, EventArgs args)
    {
      if (this._PART_Button == null || this.Command == null)
        return;

      this._PART_Button.IsEnabled = this.Command.CanExecute(this.DataContext);
    }

    #endregion Command

    #endregion Public Properties

    #region Constructors


    static MultiButtonItem()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiButtonItem), new FrameworkPropertyMetadata(typeof(MultiButtonItem)));
    }

    #endregion Constructors

    #region Public Methods

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // Only attaches handlers here; the button field is filled when Loaded fires.
      this.Unloaded += (sender, args) =>
      {

        if (Template != null)
        {

          this._PART_Button = Template.FindName("PART_Button", this) as Button;

          if (this._PART_Button != null)
          {
            this._PART_Button.Click -= this._PART_Button_Click;
          }
        }

      };

      this.Loaded += (sender, args) =>
      {

        if (Template != null)
        {

          this._PART_Button = Template.FindName("PART_Button", this) as Button;

          if (this._PART_Button != null)
          {
            // Removing before adding keeps a single Click subscription when Loaded fires more than
            // once.
            this._PART_Button.Click -= this._PART_Button_Click;
            this._PART_Button.Click += this._PART_Button_Click;
            // Copies the current Content; later changes are forwarded by OnContentChanged.
            this._PART_Button.Content = this.Content;
          }
        }
      };




    }

    #endregion Public Methods

    #region Protected Methods

    protected override void OnContentChanged(object oldContent, object newContent)
    {
      base.OnContentChanged(oldContent, newContent);

      if (this._PART_Button != null)
      {
        this._PART_Button.Content = newContent;
      }
    }

    /// <summary>
    /// Checks CanExecute again at click time, so the command is not executed if it cannot run, even
    /// when the button is enabled.
    /// </summary>
    private void _PART_Button_Click(object sender, RoutedEventArgs args)
    {
      if (Command != null && Command.CanExecute(DataContext))
        Command.Execute(DataContext);
    }
    #endregion Protected Methods
  }
}
