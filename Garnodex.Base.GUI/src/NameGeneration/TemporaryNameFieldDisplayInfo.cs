/*
 * Same shape as NameFieldDisplayInfo; DoUpdate uses it for the variables a caller supplies to one
 * dialog, keeping them apart from registered fields.
 */
using System.Reflection.Emit;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.NameGeneration
{
  public class TemporaryNameFieldDisplayInfo : INameFieldDisplayInfo
  {
    public string DisplayName { get; set; }
    public string VariableName { get; set; }
  }
}
