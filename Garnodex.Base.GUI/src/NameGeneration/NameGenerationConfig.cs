/*
 * Resolves naming formats and the variables they may use for an object's type, and produces names
 * through NameGenerator. Variables come, in this order, from class-level CustomNameInfoField
 * attributes, from NameInfoField attributes on properties, and from runtime registrations that
 * match the type or one of its base types or interfaces. Formats are kept in LxApp settings under
 * the type's full name plus an optional token. The dialog opened by ConfigureNameGeneration writes
 * them, and GenerateName reads them when no format is given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.NameGeneration
{
  public class AdditionalNameField : IAdditionalField
  {
    /// Name of the variable
    public string VariableName { get; set; }
    /// Callback to retrieve the current value for this variable.
    public Func<object, object> Callback { get; set; }
  }

  [Export(typeof(INameGeneration))]
  public class NameGenerationConfig : INameGeneration
  {
    /// <summary>
    /// Each entry is keyed by the exact registered Type, but lookups test IsAssignableFrom. So an
    /// entry for a base class or interface applies to every derived type, and several entries may
    /// match one object.
    /// </summary>
    private readonly Dictionary<Type, (string VariableName, Type ResourceDictionaryType, string ResourceDictionaryEntry, Func<object, object> Callback)> _AdditionalFields;

    /// <summary>
    /// Passed to NameGenerator with every GenerateName call; it maps LxId values to their
    /// ObjectInfo.Name.
    /// </summary>
    private Dictionary<Type, Func<object, string>> _TypeOverrideMethods = new Dictionary<Type, Func<object, string>>() {
      {typeof(LxId), o => (o as LxId)?.ObjectInfo.Name }
    };

    public NameGenerationConfig()
    {
      _AdditionalFields = new Dictionary<Type, (string VariableName, Type ResourceDictionaryType, string ResourceDictionaryEntry, Func<object, object> Callback)>();
    }

    /// <summary>
    /// NameGeneration and Token are assigned before Object, whose setter calls Update, so that
    /// refresh already has them. A null obj throws before the dialog is shown.
    /// </summary>
    public void ConfigureNameGeneration(object obj, IEnumerable<(string variableName, string displayname, Func<object, object> func)> additionalFields = null, string extension = null, string token = null)
    {
      var dialog = StandardDialogVm.CreateDialog<NameGenerationConfigDialog, NameGenerationConfigDialogVm>();
      var vm = dialog.TypePageVm;
      vm.NameGeneration = this;
      vm.Token = token;
      vm.Object = obj ?? throw new ArgumentNullException(nameof(obj));
      vm.AdditionalFields = additionalFields;
      vm.Extension = extension;
      dialog.ShowDialog();
    }

    /// <summary>
    /// Returns null for objects that cannot be named. Otherwise it returns the format stored under
    /// the bare type name with no token, or the default format when that value is null or
    /// whitespace.
    /// </summary>
    public string GetNameGenarationFormat(object obj)
    {
      if (!NameGenerator.CanGenerateName(obj))
      {
        return null;
      }

      var typeName = obj.GetType().FullName;
      var format = LxApp.Instance.Settings.GetValue<string>(Constants.NameGenerationFormatSettingsId, typeName);
      if (!string.IsNullOrWhiteSpace(format))
      {
        return format;
      }

      return NameGenerator.GetDefaultFormat(obj);
    }

    /// <summary>
    /// Because this is an iterator, the type check and its ArgumentException run only once
    /// enumeration starts. A property with several NameInfoField attributes yields one entry per
    /// attribute.
    /// </summary>
    public IEnumerable<INameFieldDisplayInfo> GetFieldInfo(object obj)
    {
      var type = obj.GetType();

      if (!NameGenerator.CanGenerateName(type))
      {
        throw new ArgumentException($"Cannot generate name for type {type}");
      }

      foreach (var fieldAttr in type.GetCustomAttributes<CustomNameInfoFieldAttribute>(true)?.ToList() ?? new List<CustomNameInfoFieldAttribute>())
      {
        yield return new NameFieldDisplayInfo()
        {
          DisplayName = GetResource(fieldAttr.ResourceDictionaryType, fieldAttr.ResourceDictionaryEntry),
          VariableName = fieldAttr.VariableName
        };
      }

      var nameFields = type.GetPropertiesWithAttributes<NameInfoFieldAttribute>(true)?.ToList() ?? new List<(PropertyInfo, NameInfoFieldAttribute[])>();

      foreach (var nameField in nameFields)
      {
        foreach (var fieldAttr in nameField.Item2)
        {
          yield return new NameFieldDisplayInfo()
          {
            DisplayName = GetResource(fieldAttr.ResourceDictionaryType, fieldAttr.ResourceDictionaryEntry),
            VariableName = fieldAttr.VariableName,
          };
        }
      }

      foreach (var additional in _AdditionalFields)
      {
        if (additional.Key.IsAssignableFrom(type))
        {
          yield return new NameFieldDisplayInfo()
          {
            DisplayName = GetResource(additional.Value.ResourceDictionaryType, additional.Value.ResourceDictionaryEntry),
            VariableName = additional.Value.VariableName
          };
        }
      }
    }

    /// <summary>
    /// Reads a public static property of a resource class and returns its value as text.
    /// GetGetMethod returns only a public getter, so a property with a non-public getter also fails
    /// the first check.
    /// </summary>
    internal static string GetResource(Type resourceType, string resourceName)
    {
      var prop = resourceType.GetProperty(resourceName);
      var getMethod = prop.GetGetMethod();
      if (getMethod == null)
      {
        throw new ArgumentException($"Property {resourceName} has no getter",
            resourceName);
      }

      if (!getMethod.IsStatic)
      {
        throw new ArgumentException($"Expected static property {resourceName}",
            resourceName);
      }

      return prop.GetValue(null, null).ToString();
    }

    /// <summary>
    /// A second registration of the same exact type throws, but a base type and a derived type may
    /// each have their own entry.
    /// </summary>
    public void RegisterAddittionalNameField(Type type, string variableName, Func<object, object> callback, Type resourceDictionaryType, string resourceDictionaryEntry)
    {
      if (_AdditionalFields.ContainsKey(type))
      {
        throw new ArgumentException("Type " + type.Name + " already registered");
      }

      _AdditionalFields.Add(type, (variableName, resourceDictionaryType, resourceDictionaryEntry, callback));
    }

    /// <summary>
    /// Lazy like GetFieldInfo; yields one entry for each registration whose key type the object's
    /// type is assignable to.
    /// </summary>
    public IEnumerable<IAdditionalField> GetAdditionalFields(object obj)
    {
      var type = obj.GetType();

      if (!NameGenerator.CanGenerateName(type))
      {
        throw new ArgumentException($"Cannot generate name for type {type}");
      }
      foreach (var additional in _AdditionalFields)
      {
        if (additional.Key.IsAssignableFrom(type))
        {
          yield return new AdditionalNameField { VariableName = additional.Value.VariableName, Callback = additional.Value.Callback };
        }
      }
    }

    /// <summary>
    /// The token only matters when format is null. The format is then read under the type's full
    /// name plus the token, the same key the dialog saves on OK. For example, 'Doc.Report' with
    /// token 'mail' reads key 'Doc.Reportmail'.
    /// </summary>
    public string GenerateName(object obj, string ext, string format = null, IEnumerable<(string, Func<object, object>)> additionalFields = null, string token = null)
    {
      var additional = GetAdditionalFields(obj).Select(a => (a.VariableName, (Func<object, object>)a.Callback));
      if (format == null)
      {
        token = obj.GetType().FullName + token;
        var f = LxApp.Instance.Settings.GetValue<string>(Constants.NameGenerationFormatSettingsId, token);
        format = string.IsNullOrWhiteSpace(f) ? NameGenerator.GetDefaultFormat(obj) : f;
      }

      if (additionalFields != null)
      {
        // Registered pairs come first; Union drops a caller pair only if both its name and its
        // delegate equal those of a registered pair.
        additional = additional.Union(additionalFields);
      }

      return NameGenerator.GenerateFilename(obj, additional, _TypeOverrideMethods, format, ext);
    }

    public string GetTokenFromParameters(LxObject lxObject, params string[] parameters)
    {
      return GetTokenFromParameters(lxObject?.GetType().FullName, parameters);
    }

    public string GetTokenFromParameters(string typeName, params string[] parameters)
    {
      if (typeName == null)
      {
        typeName = string.Empty;
      }
      // Sorting makes the result independent of argument order, and 'noneinteractive' is skipped.
      // For example, 'Doc.Report' with mail, noneinteractive and a gives 'Doc.Reportamail'. A null
      // type name is treated as empty.
      foreach (var p in parameters.OrderBy(a => a))
      {
        if (p == "noneinteractive")
        {
          continue;
        }

        typeName += p;
      }

      return typeName;
    }

    /// <summary>
    /// Splits on ';', ',' and '|', merges in addParameters and drops duplicates; null inputs add
    /// nothing. HashSet order is not guaranteed, which the sort in GetTokenFromParameters offsets.
    /// </summary>
    public string[] GetParametersFromString(string parameterString, params string[] addParameters)
    {
      var parameters = parameterString?.Split(new[] { ';', ',', '|' });
      var currentParameters = new HashSet<string>();
      if (parameters != null)
      {
        foreach (var p in parameters)
        {
          if (!currentParameters.Contains(p))
          {
            currentParameters.Add(p);
          }
        }
      }

      if (addParameters != null)
      {
        foreach (var p in addParameters)
        {
          if (!currentParameters.Contains(p))
          {
            currentParameters.Add(p);
          }
        }
      }

      // 'mail' or 'openonly' implies 'noneinteractive', so for example 'a;mail' yields a, mail and
      // noneinteractive.
      if (currentParameters.Contains("mail") || currentParameters.Contains("openonly"))
      {
        if (!currentParameters.Contains("noneinteractive"))
        {
          currentParameters.Add("noneinteractive");
        }
      }

      return currentParameters.ToArray();
    }

  }
}
