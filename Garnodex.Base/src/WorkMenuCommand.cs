/*
 * Describes entries of a work menu. WorkMenuCommand bundles an id, name, command, optional
 * parameter, image, key gesture and tooltip in read-only fields, and WorkMenuSeparator is an entry
 * with a fixed id and no name or command.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
  public class WorkMenuSeparator : WorkMenuCommand
  {
    public WorkMenuSeparator() : base(WorkMenuSeparatorId, null, null)
    {
    }
    /// <summary>
    /// Fixed id by which a separator entry can be told apart from a command.
    /// </summary>
    public static readonly Guid WorkMenuSeparatorId = Guid.Parse("{C09D2235-1D9D-4E2C-BE6E-624521D74A60}");
  }

  public class WorkMenuCommand : IIdAndName
  {
    private readonly ICommand _Command;
    private readonly Guid _Id;
    private readonly KeyGesture _KeyGesture;
    private readonly string _Name;
    private readonly object _Parameter;
    private readonly string _ToolTip;
    private readonly ImageSource _Image;

    /// <summary>
    /// Leaves CommandParameter null; use the other constructor to pass a parameter for the command.
    /// </summary>
    public WorkMenuCommand(Guid id, string name, ICommand command, ImageSource image = null, KeyGesture keyGesture = null, string toolTip = null)
    {
      _Id = id;
      _Name = name;
      _Command = command;
      _Image = image;
      _KeyGesture = keyGesture;
      _ToolTip = toolTip;
    }

    public WorkMenuCommand(Guid id, string name, ICommand command, object parameter, ImageSource image = null, KeyGesture keyGesture = null, string toolTip = null)
    {
      _Id = id;
      _Name = name;
      _Command = command;
      _Parameter = parameter;
      _Image = image;
      _KeyGesture = keyGesture;
      _ToolTip = toolTip;
    }

    /// <summary>
    /// All values are set once in the constructor and cannot change afterwards.
    /// </summary>
    public object CommandParameter => _Parameter;

    public Guid Id => _Id;

    public string Name => _Name;

    public ICommand Command => _Command;

    public ImageSource Image => _Image;

    public KeyGesture KeyGesture => _KeyGesture;

    public string ToolTip => _ToolTip;
  }
}
