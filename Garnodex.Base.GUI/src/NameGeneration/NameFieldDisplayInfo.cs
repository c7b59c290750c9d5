/*
 * Holds one name field the naming dialog can offer: the text shown to the user and the variable
 * name that AddCommand inserts into a format.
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
  public class NameFieldDisplayInfo : INameFieldDisplayInfo
  {
    public string DisplayName { get; set; }
    public string VariableName { get; set; }
  }
}
